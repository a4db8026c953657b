/* Stand-in for audiocontrol.dll, the native wrapper over the sound device, which runs only on
 * Windows. It holds a volume level and a mute flag for the render device and the microphone in
 * memory; once a Is*Visiable call is given a non-zero debug, each call prints one line. */
#include <stdio.h>

typedef struct { const char *name; float level; int mute; } device;

static device render = { "render", 0.50f, 0 }, mic = { "mic", 0.50f, 0 };
static int debug_on = 0;

static int visible(device *d, int debug)
{
    if (debug) debug_on = 1;
    if (debug_on) printf("%s visible\n", d->name);
    return 1;
}

static int get_level(device *d, float *level)
{
    *level = d->level;
    if (debug_on) printf("%s level read %.2f\n", d->name, d->level);
    return 1;
}

static int set_level(device *d, float level)
{
    d->level = level;
    if (debug_on) printf("%s level set %.2f\n", d->name, d->level);
    return 1;
}

static int get_mute(device *d, int *mute)
{
    *mute = d->mute;
    if (debug_on) printf("%s mute read %d\n", d->name, d->mute);
    return 1;
}

static int set_mute(device *d, int mute)
{
    d->mute = mute;
    if (debug_on) printf("%s mute set %d\n", d->name, d->mute);
    return 1;
}

int IsRenderVisiable(int debug) { return visible(&render, debug); }
int IsMicVisiable(int debug) { return visible(&mic, debug); }
int GetRenderMasterVolumeLevelScalar(float *level) { return get_level(&render, level); }
int SetRenderMasterVolumeLevelScalar(float level) { return set_level(&render, level); }
int GetRenderMute(int *mute) { return get_mute(&render, mute); }
int SetRenderMute(int mute) { return set_mute(&render, mute); }
int GetMicMasterVolumeLevelScalar(float *level) { return get_level(&mic, level); }
int SetMicMasterVolumeLevelScalar(float level) { return set_level(&mic, level); }
int GetMicMute(int *mute) { return get_mute(&mic, mute); }
int SetMicMute(int mute) { return set_mute(&mic, mute); }

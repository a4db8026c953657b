/*
 * Drives the audiocontrol.dll native library through P/Invoke as a smoke test. Main first asks
 * whether the render and mic sides are visible, with debug set to 1. For each side it then reads
 * the volume level, sets it to 1.0, reads the mute flag, and mutes then unmutes. The boolean
 * results of the calls are discarded.
 */
using System;
using System.Runtime.InteropServices;

namespace audiocontroltest
{
    class Program
    {
        /// <summary>
        /// Each import binds by name to an export of audiocontrol.dll, which is loaded when first
        /// called. Cdecl must match the native export, or the stack is left unbalanced.
        /// </summary>
        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool IsRenderVisiable(Int32 debug = 0);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool IsMicVisiable(Int32 debug = 0);

        /// <summary>
        /// ref passes the caller's float by address, so the native side writes the current level
        /// into it.
        /// </summary>
        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetRenderMasterVolumeLevelScalar(ref float level);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SetRenderMasterVolumeLevelScalar(float level);

        /// <summary>
        /// By default, bool is marshalled as a 4-byte value, for returns and ref parameters alike,
        /// so the native side must use that width.
        /// </summary>
        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetRenderMute(ref bool mute);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SetRenderMute(bool mute);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetMicMasterVolumeLevelScalar(ref float level);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SetMicMasterVolumeLevelScalar(float level);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool GetMicMute(ref bool mute);

        [DllImport("audiocontrol.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool SetMicMute(bool mute);

        static void Main(string[] args)
        {
            // Passing 1 overrides the default debug argument of 0.
            bool renderVisible = IsRenderVisiable(1);
            bool micVisible = IsMicVisiable(1);

            float level = 0.0f;
            GetRenderMasterVolumeLevelScalar(ref level);
            level = 1.0f;
            SetRenderMasterVolumeLevelScalar(level);

            bool mute = false;
            GetRenderMute(ref mute);
            // Muting and then unmuting leaves render unmuted, whatever GetRenderMute reported.
            SetRenderMute(true);
            SetRenderMute(false);

            // Resetting the level means a read that writes nothing leaves 0.0 rather than the
            // earlier render value.
            level = 0.0f;
            GetMicMasterVolumeLevelScalar(ref level);
            level = 1.0f;
            SetMicMasterVolumeLevelScalar(level);

            mute = false;
            GetMicMute(ref mute);
            SetMicMute(true);
            SetMicMute(false);
        }
    }
}

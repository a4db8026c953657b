/*
 * Reports whether a host answers a single ping within the given timeout in milliseconds.
 */
using System.Net.NetworkInformation;



namespace Utils
{
    public class Tool
    {
        public static bool ping(string ip, int timeout)
        {
            bool IsOK = false;

            using (Ping pingSend = new Ping())
            {
                PingReply reply = pingSend.Send(ip, timeout);
                // Any non-success status, such as TimedOut, yields false rather than an exception.
                if (reply.Status == IPStatus.Success)
                {
                    IsOK = true;
                }
                else
                {
                    IsOK = false;
                }
            }
            return IsOK;
        }
    }
}

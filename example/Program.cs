using System;
using Utils;

namespace example
{
    class Program
    {
        /// <summary>
        /// example HOST TCNUM [VERSION]: prints whether HOST answers a ping, records VERSION for
        /// TCNUM when it is given, then prints the version recorded for TCNUM.
        /// </summary>
        static void Main(string[] args)
        {
            Console.WriteLine(Tool.ping(args[0], 1000));
            TCInfo info = new TCInfo();
            if (args.Length > 2)
            {
                info.XMLWrite(args[1], args[2]);
            }
            Console.WriteLine(info.XMLRead(args[1]));
        }
    }
}

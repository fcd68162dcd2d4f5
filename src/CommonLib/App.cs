using System;

namespace Obremex.CommonLib;

public static class App
{
    public static class Log
    {
        /// <summary>
        /// Writes to standard output, the same stream the template list goes to.
        /// </summary>
        public static void OutputInfo(string info)
        {
            Console.WriteLine(info);
        }
    }
}

using System;
using System.Windows.Forms;

namespace pac_i8088W_Dotnet
{
    static class Program
    {
        /// <summary>
        /// Slot passed on the command line; stays 0 when no argument is given.
        /// </summary>
        public static int exeslot = 0;

        static void Main(string[] args)
        {
            if (args.Length > 0)
                exeslot = Convert.ToInt32(args[0]);
            Application.Run(new Form1());
        }
    }
}

using System;
using System.Windows.Forms;

namespace pac_i8084W_Dotnet
{
    static class Program
    {
        /// <summary>
        /// Slot passed on the command line; stays 0 when no argument is given or it is not a slot
        /// 0 to 7.
        /// </summary>
        public static int exeslot = 0;

        static void Main(string[] args)
        {
            if (args.Length == 0 || !int.TryParse(args[0], out exeslot) || exeslot < 0 || exeslot > 7)
                exeslot = 0;
            Application.Run(new Form1());
        }
    }
}

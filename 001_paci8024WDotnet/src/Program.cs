using System;
using System.Windows.Forms;

namespace pac_i8024W_Dotnet
{
    static class Program
    {
        /// <summary>
        /// Slot index taken from the first command-line argument; Form1_Load later selects it in
        /// the slot list. It is 0 when no argument is given or it is not a slot 0 to 7.
        /// </summary>
        public static int exeslot;
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length == 0 || !int.TryParse(args[0], out exeslot) || exeslot < 0 || exeslot > 7)
                exeslot = 0;
            Application.Run(new Form1());
        }

    }
}

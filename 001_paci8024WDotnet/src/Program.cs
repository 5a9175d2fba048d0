using System;
using System.Windows.Forms;

namespace pac_i8024W_Dotnet
{
    static class Program
    {
        /// <summary>
        /// Slot index taken from the first command-line argument; Form1_Load later selects it in
        /// the slot list.
        /// </summary>
        public static int exeslot;
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        static void Main(string[] args)
        {
            // Throws when no argument is given or it is not an integer, so the form never opens.
            exeslot = Convert.ToInt32(args[0]);
            Application.Run(new Form1());
        }

    }
}

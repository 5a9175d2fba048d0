using System;
using System.Windows.Forms;


namespace pac_i8017HW_Utility

{
    static class Program
    {
        public static int exeslot;
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Requires a numeric first argument; otherwise throws before the window opens.
            exeslot = Convert.ToInt32(args[0]);
           
            Application.Run(new Form1());

        }
    }
}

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
            // The slot is 0 when no argument is given or it is not a slot 0 to 7.
            if (args.Length == 0 || !int.TryParse(args[0], out exeslot) || exeslot < 0 || exeslot > 7)
                exeslot = 0;
           
            Application.Run(new Form1());

        }
    }
}

namespace My1kalk
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Runs the window named by the first argument: rownoleglobok, rach_prawd, or else p_prostokat.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string window = args.Length > 0 ? args[0] : "";

            if (window == "rownoleglobok")
                Application.Run(new rownoleglobok());
            else if (window == "rach_prawd")
                Application.Run(new rach_prawd());
            else
                Application.Run(new p_prostokat());
        }
    }
}

using System;
using System.Windows.Forms;
using Prebib;

namespace Prebib
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the splash form closes, so the main form opens only after that.
            Application.Run(new frmSplash());
            Application.Run(new frmMain());
        }
    }
}

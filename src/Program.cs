/*
 * Starts the Windows Forms message loop with Form1 as the main window; the application exits when
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace IMix_Monitor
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
            Application.Run(new Form1());
        }
    }
}

using System;
using System.Windows.Forms;

namespace Zentario_PCP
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
            // STAThread on Main is needed for Windows Forms and for the WPF Keyboard polling in
            // the debug form, which is the main window; closing it ends Application.Run.
            Application.Run(new Form_DebugMode());
        }
    }
}

using System;
using System.Windows.Forms;

namespace Luffarshack {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Visual styles must be enabled before any form is created. Run blocks until the main
            // window closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Luffarthello());
        }
    }
}

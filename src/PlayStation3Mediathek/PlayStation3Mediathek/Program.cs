/*
 * Starts the Windows Forms application, running frmNoGui when the first argument is "-nogui" and
 * frmMain otherwise.
 */
namespace ps3Mediathek {
    using System;
    using System.Windows.Forms;

    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The comparison is case-sensitive, and any later arguments are ignored.
            if ((args.Length > 0) && (args[0] == "-nogui")) {
                Application.Run(new frmNoGui());
            } else {
                Application.Run(new frmMain());
            }
                
        }
    }

}

/*
 * Runs Form1 as the main window of a Windows Forms message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CS_Spring0 {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

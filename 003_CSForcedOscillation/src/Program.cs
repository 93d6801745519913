/*
 * Starts the program: turns on visual styles and runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CS_ForcedOscillation {
	internal static class Program {
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		private static void  Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Application.Run(new Form1());
		}
	}
}

/*
 * Starts the app with visual styles and GDI text rendering as the default, running MainForm's
 * message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace MemoEditor {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

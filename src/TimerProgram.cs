/*
 * Starts the application by enabling visual styles and running the Timer form on the STA thread
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Timer {
    static class TimerProgram {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Timer());
        }
    }
}

/*
 * Starts the Windows Forms message loop on the main form, unless the form closed itself while it
 * was being constructed.
 */
using System;
using System.Windows.Forms;

namespace AirConnectUtilityTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 「.exe.config」ファイルが無い場合、画面はコンストラクタ内で閉じられ破棄されているため表示しない
            Form_Main formMain = new Form_Main();
            if (!formMain.IsDisposed)
            {
                Application.Run(formMain);
            }
        }
    }
}

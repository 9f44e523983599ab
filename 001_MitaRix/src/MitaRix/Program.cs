/*
 * Application entry point that runs MitaRixForm on an STA thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace MitaRix
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any form is created.
            Application.EnableVisualStyles();
            Application.Run(new MitaRixForm());
        }
    }
}

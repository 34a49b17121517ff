/*
 * Starts the UI thread in a single-threaded apartment and sets visual styles and text rendering
 * before any window exists, then runs fMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZaldeTro
{
    static class Program
    {
        /// <summary>Точка входа приложения</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fMain());
        }
    }
}

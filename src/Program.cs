/*
 * Starts the tool with visual styles enabled and runs SelectVersion as the main form, so closing
 * it ends the application.
 */
using System;
using System.Windows.Forms;

namespace MBAACC_Keyboard_Config
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SelectVersion());
        }
    }
}

/*
 * Starts the program: visual styles are turned on first, then the scan form runs as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace webshell_Scan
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
            Application.Run(new F_WebshellScan());
        }
    }
}

/*
 * Starts the app with visual styles and default text rendering, then runs the message loop until
 * the frmFo main form closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp_Rajzolas1
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás fő belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmFo());
        }
    }
}

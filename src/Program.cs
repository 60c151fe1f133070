/*
 * Starts the WinForms application on an STA thread with visual styles enabled, running MVXL_Main
 * as the main form.
 */
using System;
using System.Windows.Forms;

namespace MeterView_XL
{
    static class Program
    {
        /// <summary>
        /// Das Hauptprogramm.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MVXL_Main());
        }
    }
}

/*
 * Entry point that enables visual styles and then runs the splash form only when the access check
 * passes; otherwise it shows a stop message and exits.
 */
using System;
using System.Windows.Forms;

namespace NorbeRix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            if (Helper.CheckAccess())
            {
                Application.Run(new FormSplash());
            }
            else
            {
                Utils.DisplayMessage("This copy of VALRADOR Partner is not activated.", "VALRADOR Partner", MessageBoxIcon.Stop);
            }
        }
    }
}

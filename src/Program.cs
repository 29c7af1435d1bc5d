/*
 * Runs the Windows Forms message loop on the settings form, with a new session built on default
 * settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmLocantoIeSetting(new AppSession("", "", new AppSettings())));
        }
    }
}

using System;
using System.Windows.Forms;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            AppSettings cfg = new AppSettings();
            AppSession session = new AppSession("", "", cfg);
            Application.Run(new FrmLocantoIeSetting(session));
        }
    }
}

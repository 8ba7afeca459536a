/*
 * The start: one session with default settings, and its settings dialog.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var session = new AppSession("EgLocantoAfrica", "EgLocantoAfrica", new AppSettings());
            Application.Run(new FrmEgLocantoAfricaSetting(session));
        }
    }
}

/*
 * Starts the app by showing the settings form on a new session with default settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMelleVioSetting(new AppSession("MelleVio", "MelleVio", new AppSettings())));
        }
    }
}

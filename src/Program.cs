/*
 * Loads the user settings from XML before running FrmMain, so every form can read
 * Setting.UserSetting.
 */
using System;
using System.Windows.Forms;

namespace MyLauncher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Setting.Load();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.FrmMain());
        }
    }
}

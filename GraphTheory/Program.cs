/*
 * Entry point: enables visual styles, creates and then closes the settings and about forms held in
 * static fields, and runs MainForm with the command-line arguments. SharedWorld is a static World
 * that is held for the whole run.
 */
using System;
using System.Windows.Forms;

namespace GraphTheory
{
    static class Program
    {
        public static Form settings;
        public static Form about;
        public static MXWindow mainwindow;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            settings = new SettingsForm();
            about = new About();
            settings.Close();
            about.Close();
            Application.Run(new MainForm (args));
        }
        public static World SharedWorld = new World();
    }
}

using Obsalin;
using System;
using System.Windows.Forms;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Opens the settings dialog for a new session and prints what it was left with.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var session = new AppSession("ZOO1", "Example", new AppSettings());
            Application.Run(new FrmEvbeRoSetting(session));
            Console.WriteLine(session.Cfg.PhoneFormat);
            Console.WriteLine(session.Cfg.FilterPhoneInitial);
            Console.WriteLine(session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}

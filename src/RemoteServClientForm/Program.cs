using System;
using System.Windows.Forms;

namespace RemoteServClientForm
{
    static class Program
    {
        /// <summary>
        /// Programmets startpunkt. Första argumentet är filen med sändinformation.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : ""));
        }
    }
}

using System;
using System.Windows.Forms;

namespace App_TravelAgentSystem
{
    static class Program
    {
        /// <summary>
        /// The main entry point: shows the main window, Indexfrm.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Indexfrm());
        }
    }
}

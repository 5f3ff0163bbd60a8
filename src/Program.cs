/*
 * Runs Form_Basla as the main form after enabling visual styles. The static fields hold a version
 * string, a test flag and phpconfig, which is taken from the phpconfig app setting or a fixed
 * fallback address.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace _quateRex
{
    static class Program
    {
        public static string versionCode = "1.00";
        public static string phpconfig = ConfigurationManager.AppSettings["phpconfig"] ?? "http://php.example/";
        public static bool test = false;
        /// <summary>
        /// Uygulamanın ana girdi noktasıdır.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Basla());
        }
    }
}

using System;
using System.Windows.Forms;

namespace FruitMachinePro
{
    static class Program
    {
        /// <summary>
        /// Amounts are formatted and parsed in Settings.Culture, so the thread takes it first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = Settings.Culture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

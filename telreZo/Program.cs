using System;
using System.Windows.Forms;

namespace telreZo
{
    /// <summary>
    /// Entry point: visual styles, then the main form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}

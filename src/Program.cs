using System;
using System.Windows.Forms;

namespace Velderia
{
    /// <summary>
    /// Entry point: the usual Windows Forms start, with FmStart as the startup form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FmStart());
        }
    }
}

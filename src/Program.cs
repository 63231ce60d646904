using System;
using System.Windows.Forms;

namespace Administration
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the MDI window, which asks for the login as it loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MDIForm());
        }
    }
}

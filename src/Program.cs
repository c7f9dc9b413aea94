using System;
using System.Windows.Forms;

namespace PritaBex
{
    static class Program
    {
        /// <summary>
        /// The main entry point. The clipboard copy of the context menus needs a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

/*
 * Starts the program by running the converter's main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Conveter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}

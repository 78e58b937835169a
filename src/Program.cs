/*
 * Runs FormMain as the application's window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace LocaltionMaker
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}

/*
 * Starts the toolbox by running Form1 on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;
using Print1;

namespace ColumbiaToolbox
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}

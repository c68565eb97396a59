/*
 * Enables visual styles and runs the Main form as the app's message loop.
 */
using System;
using System.Windows.Forms;

namespace WellaVo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Main());
        }
    }
}

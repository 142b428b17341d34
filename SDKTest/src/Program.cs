/*
 * Runs MainForm in a message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SDKTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

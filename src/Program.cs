/*
 * Starts the application by running Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace MyIP_Basic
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

/*
 * Starts the Windows Forms message loop with frmProcess as the main window.
 */
using System;
using System.Windows.Forms;

namespace DotSpatialView
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmProcess());
        }
    }
}

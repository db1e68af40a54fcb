/*
 * Starts the app with visual styles and runs BrameVan_V4 as the main window.
 */
using System;
using System.Windows.Forms;

namespace BrameVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new BrameVan_V4());
        }
    }
}

/*
 * Starts the application with visual styles and runs the Engine window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PDFMerger
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Engine());
        }
    }
}

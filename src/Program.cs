using System;
using System.Windows.Forms;
using RasterBinaryViewer.Forms;

namespace RasterBinaryViewer
{
    static class Program
    {
        /// <summary>
        /// Starts the viewer with its main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}

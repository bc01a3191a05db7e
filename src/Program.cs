/*
 * Starts the application on an STA thread with visual styles and runs the quiz form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication3
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new チョー適当な最大5択出題プログラム());
        }
    }
}

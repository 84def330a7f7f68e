/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, running
 * Form_main as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PQA_content
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_main());
        }
    }
}

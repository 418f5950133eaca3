/*
 * Starts the application with the balance import form as its window.
 */
using System;
using System.Windows.Forms;

namespace GPF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form_Import_Balance());
        }
    }
}

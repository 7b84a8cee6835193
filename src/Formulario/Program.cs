/*
 * Starts the Windows Forms application on a single Formulario window, with visual styles enabled
 * before it is created.
 */
using System;
using System.Windows.Forms;

namespace Formulario
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Formulario());
        }
    }
}

/*
 * Entry point that turns on visual styles and runs the PortDLLDemo window until it closes.
 */
using System;
using System.Windows.Forms;

namespace PortDLLTest
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PortDLLDemo.PortDLLDemo());
        }
    }
}

/*
 * Entry point that runs mainFrm on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace 变形处理_New_
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new mainFrm());
        }
    }
}

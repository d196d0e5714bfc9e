/*
 * Enables visual styles, then runs the message loop until the login form closes.
 */
using System;
using System.Windows.Forms;

namespace smspro
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frm_login());
        }
    }
}

/*
 * Sets Login.flag to INIT when MemberDA.CreateDatabase returns true, shows the login dialog, and
 * runs MainForm only when the login ends with OK.
 */
using System;
using System.Windows.Forms;
using Com.TELMEBEX.AppCode.Member;
using Com.TELMEBEX.Forms;
using Com.TELMEBEX.Forms.User;

namespace Com.TELMEBEX
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            if (MemberDA.CreateDatabase())
                Login.flag = "INIT";
            using (Login login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new MainForm());
        }
    }
}

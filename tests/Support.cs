using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Server.AppCode.Ado.MySql.Opt;
using Com.TELMEBEX.AppCode;
using Com.TELMEBEX.AppCode.Member;
using Com.TELMEBEX.Forms;
using MySqlConnector;
using Xunit;

namespace Shop.Tests
{
    /// <summary>
    /// Shared set-up: the MariaDB that .ci/run loads, a fresh local store per test, private members
    /// of the forms, and the modal windows a call opens.
    /// </summary>
    static class Support
    {
        public static DataTable Rows(string sql, params object[] values)
        {
            return new AdoClient().Query(sql, values.Select((v, i) => new MySqlParameter("@p" + i, v)).ToArray());
        }

        public static void Exec(string sql, params object[] values)
        {
            new AdoClient().Execute(sql, values.Select((v, i) => new MySqlParameter("@p" + i, v)).ToArray());
        }

        public static void NewLocalStore()
        {
            MemberDA.DatabaseFullPath = Path.Combine(Path.GetTempPath(), "shoptest_" + Guid.NewGuid().ToString("N") + ".db");
            MemberDA.CreateDatabase();
        }

        public static DataTable Local(string sql)
        {
            return new DBAccess(MemberDA.DatabaseFullPath).GetDataTable(sql);
        }

        /// <summary>
        /// Shows a main window on the current local store, answering what its Load opens, and
        /// waits until its report import has stored the two shipped definitions.
        /// </summary>
        public static MainForm ShowMain(out List<Form> dialogs)
        {
            MainForm main = new MainForm();
            dialogs = Answer(() => main.Show());
            WaitFor(() => Local("select count(*) from Report").Rows[0][0].ToString() == "2");
            return main;
        }

        public static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(done());
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Runs act; each modal window that opens while it runs is handed to answer, which must
        /// close it. Returns those windows in order.
        /// </summary>
        public static List<Form> Answer(Action act, Action<Form> answer)
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && !seen.Contains(f))
                    {
                        // Answered from the message loop, not inside this tick, so that a window
                        // the answer opens is answered in turn.
                        seen.Add(f);
                        Form window = f;
                        window.BeginInvoke((Action)(() => answer(window)));
                    }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static List<Form> Answer(Action act)
        {
            return Answer(act, f => f.Close());
        }
    }
}

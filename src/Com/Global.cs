/*
 * SetWindowsFormSize has an empty body, so calling it leaves the form unchanged.
 */
using System.Windows.Forms;

namespace Com
{
    public static class Global
    {
        public static void SetWindowsFormSize(Form form)
        {
        }
    }
}

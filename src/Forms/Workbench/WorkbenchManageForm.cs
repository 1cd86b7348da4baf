/*
 * An empty form with no controls or behaviour of its own.
 */
using System.Windows.Forms;

namespace Com.TELMEBEX.Forms.Workbench
{
    public class WorkbenchManageForm : Form
    {
    }
}

// Stand-in for DevExpress WinForms tabs (DevExpress.XtraTab), which no package registry serves.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl { }

    public class XtraTabPage : TabPage { }
}

// Stand-in for the DevExpress WinForms grid (DevExpress.XtraGrid), which no package registry
// serves. GridControl shows its DataSource's rows as a DataGridView does.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        /// <summary>
        /// Like DevExpress's grid, it shows no new-item row unless asked.
        /// </summary>
        public GridControl()
        {
            AllowUserToAddRows = false;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : DataGridViewTextBoxColumn { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid { }

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { }

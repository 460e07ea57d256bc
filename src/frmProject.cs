/*
 * Edits one FAProject record in a DevExpress form. The record is either a new one stamped with a
 * number reserved from a number pool, or an existing one fetched by its number. The caller must
 * set the public fields IsNew and ProjectNumber before the form loads, because the Load handler
 * reads them to choose the path. Both paths build a fresh FAManDataContext and place the project
 * into bsFAProject. Closing through btnClose either closes at once or, when IsSaved is false and
 * the user confirms, first hands ProjectNumber and PoolField to NumberPool.CancelPoolNumber.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MelvinixDataLib;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace TorriDex
{
    public partial class frmProject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Defaults to true, so a form shown without setting it always draws a new number from the
        /// pool. A caller opening a stored project must set it to false and also fill ProjectNumber
        /// before Show.
        /// </summary>
        public bool IsNew = true;
        /// <summary>
        /// Holds the caller's number for an existing project, or the pool number after
        /// GetProjectNumber runs for a new one. btnClose_Click reads it when cancelling.
        /// </summary>
        public string ProjectNumber;
        /// <summary>
        /// Assigned only by GetProjectNumber, from the second comma-separated part of the pool
        /// string. For an existing project it keeps its default of 0.
        /// </summary>
        public int PoolField = 0;
        /// <summary>
        /// Nothing in this class sets it to true. While it stays false, btnClose_Click asks for
        /// confirmation and cancels the pool number.
        /// </summary>
        public bool IsSaved = false;
        /// <summary>
        /// Set to true only in btnClose_Click, just before the form closes. Code reading the form
        /// afterwards can tell a close through the button from any other close.
        /// </summary>
        public bool ClosedByButton = false;

        /// <summary>
        /// The entity being edited. This initial instance is replaced by both NewProject and
        /// ExistingProject, so only the loaded one matters.
        /// </summary>
        FAProject Proj = new FAProject();
        /// <summary>
        /// Data context for the project. It is recreated on each load path, so the entity fetched
        /// in ExistingProject is tracked by the context created just before the fetch.
        /// </summary>
        FAManDataContext FMDB = new FAManDataContext();

        public frmProject()
        {
            // Builds the controls and bsFAProject. This must run before the Load handler, which
            // uses the binding source.
            InitializeComponent();
        }
        #region New/Save/Close/Modules

        /// <summary>
        /// Picks the load path from IsNew. ExistingProject receives the ProjectNumber field exactly
        /// as the caller left it.
        /// </summary>
        private void frmProject_Load(object sender, EventArgs e)
        {
            if (IsNew == true)
                NewProject();
            else
                ExistingProject(ProjectNumber);

        }
        private void NewProject()
        {
            // Called for its side effect. It sets the ProjectNumber and PoolField fields, and the
            // returned string is not used.
            GetProjectNumber(); //Get the NEW Number

            FMDB = new FAManDataContext();
            Proj = new FAProject();
            
            // AddNew creates an item in the binding source's list and moves Current onto it. The
            // cast on the next line therefore needs the source's item type to be FAProject, or it
            // throws InvalidCastException.
            bsFAProject.AddNew();
            Proj = (FAProject)bsFAProject.Current;

            // ProjectNumber and PoolField come from the GetProjectNumber call above. That keeps the
            // number stamped here in step with what btnClose returns to the pool.
            Proj.ProjectNumber = ProjectNumber; //Use the Number from Numberpool

        }
        /// <summary>
        /// Reserves the next FAQuote number and splits the pool's reply into the number and its
        /// pool slot. For example, a reply of "A100,7" leaves ProjectNumber as "A100" and PoolField
        /// as 7.
        /// </summary>
        private string GetProjectNumber()
        {

            // Runs before the number is drawn, so the pool is checked on every new project.
            FAManClass.CheckProjectNumberPool();

            ProjectNumber = NumberpoolDLLinq.GetNextItemNumber(NumberpoolDLLinq.NumberType.FAQuote);
            // A reply without a comma makes Bits[1] throw IndexOutOfRangeException. A non-numeric
            // second part makes Convert.ToInt32 throw FormatException. Either way, no field after
            // the first is updated.
            string[] Bits = ProjectNumber.Split(',');
            ProjectNumber = Bits[0];
            PoolField = Convert.ToInt32(Bits[1]);

            return ProjectNumber;
        }

        /// <summary>
        /// The parameter shadows the field of the same name. The Load handler passes the field
        /// itself, so both hold the same value here.
        /// </summary>
        private void ExistingProject(string ProjectNumber)
        {
            FMDB = new FAManDataContext();
            // First throws InvalidOperationException when no row has this number, so the form
            // fails to load instead of showing an empty project.
            Proj = FMDB.FAProjects.First(x => x.ProjectNumber == ProjectNumber);
            // Adds the fetched entity to the binding source. Edits made through the form act on an
            // object tracked by FMDB.
            bsFAProject.Add(Proj);
        }
        /// <summary>
        /// Closes the form. When IsSaved is false it first asks the user whether to cancel the
        /// record.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (IsSaved == false)
            {
                // Only the Yes answer leads anywhere. With No, nothing happens: the form stays
                // open and the pool number stays reserved.
                DialogResult answer = XtraMessageBox.Show("New Invoice not saved! Do you want to cancel this Invoice?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (answer == DialogResult.Yes)
                {
                    // Passes back the same ProjectNumber and PoolField pair that GetProjectNumber
                    // stored. The FAQuote type matches the type used when the number was drawn.
                    NumberPool.CancelPoolNumber(ProjectNumber, PoolField, NumberPool.NumberType.FAQuote);
                    // Set before Dispose and Close, so the flag is already true by the time the
                    // form is gone.
                    ClosedByButton = true;
                    this.Dispose();
                    this.Close();
                }
            }

            else
            {
                // The saved path skips the pool call entirely and keeps the number that was
                // issued.
                ClosedByButton = true;
                this.Dispose();
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-held components. The check
            // keeps Dispose from dereferencing null on a form without them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always reached, whether or not disposing is true, so the XtraForm base class
            // releases its own resources in both cases.
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtProjectNumber;
        private DevExpress.XtraEditors.DateEdit deRequiredDate;
        private DevExpress.XtraEditors.TextEdit txtProjectDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Holds the single FAProject the form edits. NewProject fills it through AddNew, and
        /// ExistingProject through Add.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFAProject;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lookUpEdit1;
        private DevExpress.XtraEditors.TextEdit txtCustNumber;
        private DevExpress.XtraEditors.LabelControl lblOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnSearchCust;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAddCode;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.TextEdit txtCustName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtIDNUmber;
        private DevExpress.XtraEditors.TextEdit txtEMailAddress;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit chkNew;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// The DevExpress lookup editor; its list source is not set in the methods of this class.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit leChamber;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtBarrelLength;
        private DevExpress.XtraEditors.MemoEdit txtCustomerNotes;
        private DevExpress.XtraEditors.TextEdit txtSilencerItemcode;
        private DevExpress.XtraEditors.LabelControl lblSilencerItemcode;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        /// <summary>
        /// The button that btnClose_Click is named for. That handler decides whether the reserved
        /// number goes back to the pool before the form closes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnSelectAction;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl3;
        private DevExpress.XtraEditors.SimpleButton btnGetStock;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit32;
        private DevExpress.XtraEditors.CheckEdit checkEdit33;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.DateEdit dateEdit9;
        private DevExpress.XtraEditors.SimpleButton btnGetScopeMounts;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.DateEdit dateEdit8;
        private DevExpress.XtraEditors.SimpleButton btnGetRecoilLug;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.DateEdit dateEdit7;
        private DevExpress.XtraEditors.SimpleButton btnGetBottomMetal;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.SimpleButton btnGetMagazine;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton btnGetTrigger;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        /// <summary>
        /// Grid whose view, gridView1, carries the columns from colID to colFAProject declared
        /// below.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// A second binding source, separate from bsFAProject. No method in this class body reads
        /// it or writes to it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsFAProjectMiscItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Grid columns named after fields of a project row, such as colProjectID and colItemCode.
        /// What each one shows depends on the bindings set where the grid is configured.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSuppliedByCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colDateSupplied;
        private DevExpress.XtraGrid.Columns.GridColumn colFAProject;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
    }
}

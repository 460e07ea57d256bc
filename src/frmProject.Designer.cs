namespace TorriDex
{
    partial class frmProject
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the bound editors with their labels, the misc-items grid and the Close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsFAProject = new System.Windows.Forms.BindingSource(this.components);
            this.bsFAProjectMiscItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // bsFAProject
            // 
            this.bsFAProject.DataSource = typeof(FAProject);
            this.bsFAProject.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsFAProject_ListChanged);
            // 
            // bsFAProjectMiscItems
            // 
            this.bsFAProjectMiscItems.DataSource = this.bsFAProject;
            this.bsFAProjectMiscItems.DataMember = "FAProjectMiscItems";
            // 
            // bound editors
            // 
            this.AddBoundEditor(this.lblOrderNumber = new DevExpress.XtraEditors.LabelControl(), "Project Number", this.txtProjectNumber = new DevExpress.XtraEditors.TextEdit(), "Text", "ProjectNumber");
            this.AddBoundEditor(this.labelControl1 = new DevExpress.XtraEditors.LabelControl(), "Project Date", this.txtProjectDate = new DevExpress.XtraEditors.TextEdit(), "Text", "ProjectInitialDate");
            this.AddBoundEditor(this.labelControl2 = new DevExpress.XtraEditors.LabelControl(), "Required Date", this.deRequiredDate = new DevExpress.XtraEditors.DateEdit(), "EditValue", "ProjectExpectedDate");
            this.AddBoundEditor(this.labelControl3 = new DevExpress.XtraEditors.LabelControl(), "Customer Number", this.txtCustNumber = new DevExpress.XtraEditors.TextEdit(), "Text", "CustomerNumber");
            this.AddBoundEditor(this.labelControl4 = new DevExpress.XtraEditors.LabelControl(), "Name", this.txtCustName = new DevExpress.XtraEditors.TextEdit(), "Text", "Name");
            this.AddBoundEditor(this.labelControl5 = new DevExpress.XtraEditors.LabelControl(), "ID Number", this.txtIDNUmber = new DevExpress.XtraEditors.TextEdit(), "Text", "IDNumber");
            this.AddBoundEditor(this.labelControl6 = new DevExpress.XtraEditors.LabelControl(), "e-Mail", this.txtEMailAddress = new DevExpress.XtraEditors.TextEdit(), "Text", "eMail");
            this.AddBoundEditor(this.labelControl7 = new DevExpress.XtraEditors.LabelControl(), "Street Address", this.txtAdd1 = new DevExpress.XtraEditors.TextEdit(), "Text", "StreetAddress");
            this.AddBoundEditor(this.labelControl8 = new DevExpress.XtraEditors.LabelControl(), "Postal Code", this.txtAddCode = new DevExpress.XtraEditors.TextEdit(), "Text", "StreetPOCode");
            this.AddBoundEditor(this.labelControl9 = new DevExpress.XtraEditors.LabelControl(), "Client Instructions", this.txtCustomerNotes = new DevExpress.XtraEditors.MemoEdit(), "Text", "ClientInstructions");
            this.AddBoundEditor(this.labelControl10 = new DevExpress.XtraEditors.LabelControl(), "Chamber", this.leChamber = new DevExpress.XtraEditors.LookUpEdit(), "Text", "Chamber");
            this.AddBoundEditor(this.labelControl11 = new DevExpress.XtraEditors.LabelControl(), "Barrel Length", this.txtBarrelLength = new DevExpress.XtraEditors.TextEdit(), "Text", "BarrelLength");
            this.AddBoundEditor(this.lblSilencerItemcode = new DevExpress.XtraEditors.LabelControl(), "Silencer Item Code", this.txtSilencerItemcode = new DevExpress.XtraEditors.TextEdit(), "Text", "SilencerItemCode");
            this.AddBoundEditor(this.lblInvoiceNumber = new DevExpress.XtraEditors.LabelControl(), "Invoice Number", this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit(), "Text", "InvoiceNumber");
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsFAProjectMiscItems;
            this.gridControl1.Location = new System.Drawing.Point(12, 384);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(560, 160);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(497, 552);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProject
            // 
            this.ClientSize = new System.Drawing.Size(584, 587);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnClose);
            this.Name = "frmProject";
            this.Text = "Project";
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts a label and its editor on the next row and binds the editor to a FAProject column.
        /// </summary>
        private void AddBoundEditor(DevExpress.XtraEditors.LabelControl label, string caption, System.Windows.Forms.Control editor, string property, string column)
        {
            int top = 12 + 26 * (this.Controls.Count / 2);
            label.Location = new System.Drawing.Point(12, top + 3);
            label.AutoSize = true;
            label.Text = caption;
            editor.Location = new System.Drawing.Point(150, top);
            editor.Size = new System.Drawing.Size(422, 20);
            editor.DataBindings.Add(new System.Windows.Forms.Binding(property, this.bsFAProject, column, true));
            this.Controls.Add(label);
            this.Controls.Add(editor);
        }

        #endregion

        /// <summary>
        /// Mono's bindings follow neither a FAProject's property changes nor the current project's
        /// misc items, so both are fetched again, and the grid's columns made anew, whenever the
        /// project list changes.
        /// </summary>
        private void bsFAProject_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            this.bsFAProject.CurrencyManager.Refresh();
            this.bsFAProjectMiscItems.DataMember = "";
            this.bsFAProjectMiscItems.DataMember = "FAProjectMiscItems";
            this.gridControl1.DataSource = null;
            this.gridControl1.DataSource = this.bsFAProjectMiscItems;
        }
    }
}

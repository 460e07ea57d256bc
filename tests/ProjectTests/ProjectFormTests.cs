/*
 * Runs the project form end to end in three cases: a new project, cancelling a new project, and
 * opening a saved project by its number. Each test sets up state first, then starts the program
 * with the given arguments and checks the open form in the callback. The pool contents and the
 * start counter show which numbers were reserved or handed back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorriDex;
using Xunit;

namespace ProjectTests
{
    public class ProjectFormTests
    {
        [Fact]
        public void NewProjectShowsTheNumberItReserved()
        {
            Db.SetConfig("NP", 500);
            Db.SetPool(i => "0");

            Ui.RunProgram(new string[0], form =>
            {
                // The expected number joins the prefix and the configured start, so "NP" and 500
                // give "NP500". The form property, the text box and the bound record must all show
                // it.
                Assert.Equal("NP500", form.ProjectNumber);
                Assert.Equal(1, form.PoolField);
                Assert.Equal("NP500", Ui.Field<Control>(form, "txtProjectNumber").Text);
                Assert.Equal("NP500", ((FAProject)Ui.Field<BindingSource>(form, "bsFAProject").Current).ProjectNumber);
                // Slot 1 still reads "0", so reserving a number leaves that slot unchanged.
                Assert.Equal("0", Db.Pool()[form.PoolField]);
                // The start moved from 500 to 530, so a block of 30 numbers was reserved.
                Assert.Equal(530, Db.ProjectNumberStart());
                form.Close();
            });
        }

        [Fact]
        public void CancelHandsTheNumberBackOnlyWhenAnsweredYes()
        {
            Db.SetConfig("CN", 700);
            Db.SetPool(i => "0");

            Ui.RunProgram(new string[0], form =>
            {
                // Answering No keeps the form open and leaves the reserved slot as it was.
                Assert.True(Ui.ClickClose(form, DialogResult.No));
                Assert.False(form.IsDisposed);
                Assert.Equal("0", Db.Pool()[form.PoolField]);

                Assert.True(Ui.ClickClose(form, DialogResult.Yes));
                Assert.True(form.IsDisposed);
                // After Yes, the entries from index 1 onward are CN700 through CN729, so the whole
                // block of 30 comes back in order.
                Assert.Equal(Enumerable.Range(700, 30).Select(n => "CN" + n), Db.Pool().Skip(1));
            });
        }

        [Fact]
        public void StartedWithANumberTheFormShowsThatSavedProjectAndClosesAtOnce()
        {
            FAProject project = Db.Filled<FAProject>(901);
            project.ProjectNumber = "EX901";
            Db.Insert(project);
            foreach (int id in new[] { 901, 902 })
            {
                FAProjectMiscItem item = Db.Filled<FAProjectMiscItem>(id);
                item.ProjectID = 901;
                Db.Insert(item);
            }
            string[] pool = Db.Pool();

            Ui.RunProgram(new[] { "EX901" }, form =>
            {
                Assert.Equal("EX901", Ui.Field<Control>(form, "txtProjectNumber").Text);
                Assert.Equal(project.Name, Ui.Field<Control>(form, "txtCustName").Text);
                Assert.Equal(project.ClientInstructions, Ui.Field<Control>(form, "txtCustomerNotes").Text);
                Assert.Equal(project.ProjectExpectedDate, Ui.Field<DevExpress.XtraEditors.DateEdit>(form, "deRequiredDate").EditValue);
                DataGridView grid = Ui.Field<DataGridView>(form, "gridControl1");
                // The grid shows only the two items with ProjectID 901, in the order 901, 902.
                Assert.Equal(new object[] { 901, 902 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ID"].Value));

                // For a saved project the close call returns false but still disposes the form.
                Assert.False(Ui.ClickClose(form, DialogResult.No));
                Assert.True(form.IsDisposed);
            });
            // The pool matches the snapshot taken before the run, so opening a saved project
            // reserves no number.
            Assert.Equal(pool, Db.Pool());
        }
    }
}

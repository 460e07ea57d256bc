/*
 * Holds the shared set-up for the tests. Db reads and writes the config row, the PROJECT number
 * pool and whole entity rows through FAManDataContext, and it takes table and column names from
 * that context's attribute mapping. Ui starts the program through its Main and drives the
 * frmProject form from Windows Forms timers. Filled and Insert work as a pair: Filled gives each
 * mapped column a distinct value and Insert stores it, so a read-back can be compared column by
 * column. Test parallelisation is turned off for the assembly because the tests share one database
 * and RunProgram expects a single open frmProject.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using MelvinixDataLib;
using TorriDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProjectTests
{
    /// <summary>
    /// Database set-up through the program's own data context, with parameterised SQL.
    /// </summary>
    static class Db
    {
        public static void SetConfig(string prefix, int start)
        {
            using (FAManDataContext db = new FAManDataContext())
                db.ExecuteCommand("UPDATE FAManConfig SET ProjectNoPrefix = {0}, ProjectNumberStart = {1} WHERE ID = {2}", prefix, start, 1);
        }

        public static int ProjectNumberStart()
        {
            using (FAManDataContext db = new FAManDataContext())
                return db.FAManConfigs.Single(x => x.ID == 1).ProjectNumberStart;
        }

        public static void SetPool(Func<int, string> slot)
        {
            using (FAManDataContext db = new FAManDataContext())
                for (int i = 1; i < 31; i++)
                    db.ExecuteCommand("UPDATE NumberPool SET NUMBER" + i + " = {0} WHERE NUMBERTYPE = {1}", slot(i), "PROJECT");
        }

        public static string[] Pool()
        {
            using (FAManDataContext db = new FAManDataContext())
            {
                NumberPoolTA pool = db.ExecuteQuery<NumberPoolTA>("SELECT * FROM NumberPool WHERE NUMBERTYPE = {0}", "PROJECT").Single();
                // Each property of NumberPoolTA becomes one array entry. NumberPoolTests reads
                // entry i as slot NUMBERi, so one property must come ahead of the slots.
                return typeof(NumberPoolTA).GetProperties().Select(p => (string)p.GetValue(pool)).ToArray();
            }
        }

        static MetaTable Table(Type entity)
        {
            // The mapping model is built from FAManDataContext's attributes on every call.
            return new AttributeMappingSource().GetModel(typeof(FAManDataContext)).GetTable(entity);
        }

        public static MetaDataMember[] Columns(Type entity)
        {
            // Association members are left out, so only stored columns remain, in mapping order.
            return Table(entity).RowType.PersistentDataMembers.Where(m => !m.IsAssociation).ToArray();
        }

        /// <summary>
        /// Gives every column a value of its own: the key is id, the others follow the column's
        /// position.
        /// </summary>
        public static T Filled<T>(int id) where T : new()
        {
            object entity = new T();
            MetaDataMember[] columns = Columns(typeof(T));
            for (int n = 0; n < columns.Length; n++)
            {
                Type type = columns[n].Type;
                // The position n drives each value. Example: a key at 0, then an int, a bool and a
                // string at 1, 2 and 3, give id, 1, true (2 % 2 == 0) and "v3". Dates are a fixed
                // date and time plus n days, and Binary columns get bytes 1, 2, n.
                object value = columns[n].IsPrimaryKey ? id : type == typeof(int) ? n : type == typeof(bool) ? n % 2 == 0
                    : type == typeof(DateTime) ? new DateTime(2026, 3, 4, 5, 6, 7).AddDays(n) : type == typeof(Binary) ? new Binary(new byte[] { 1, 2, (byte)n })
                    : (object)("v" + n);
                // The entity is held as an object, and SetBoxedValue takes it by ref, so every set
                // lands on the same instance that is returned.
                columns[n].MemberAccessor.SetBoxedValue(ref entity, value);
            }
            return (T)entity;
        }

        /// <summary>
        /// Replaces the row with the entity's key by the entity's columns.
        /// </summary>
        public static void Insert(object entity)
        {
            MetaDataMember[] columns = Columns(entity.GetType());
            MetaDataMember key = columns.Single(m => m.IsPrimaryKey);
            string table = Table(entity.GetType()).TableName;
            using (FAManDataContext db = new FAManDataContext())
            {
                // Deleting the key first lets the test be rerun without a duplicate-key failure.
                // Table and column names come from the mapping; only the values go in as
                // parameters.
                db.ExecuteCommand("DELETE FROM " + table + " WHERE " + key.MappedName + " = {0}", key.MemberAccessor.GetBoxedValue(entity));
                db.ExecuteCommand("INSERT INTO " + table + " (" + string.Join(", ", columns.Select(m => m.MappedName)) + ") VALUES ("
                    + string.Join(", ", columns.Select((m, i) => "{" + i + "}")) + ")", columns.Select(m => m.MemberAccessor.GetBoxedValue(entity)).ToArray());
            }
        }
    }

    /// <summary>
    /// Runs the program the way a user starts it and works its form.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(frmProject form, string name)
        {
            // Reads a private instance field of the form by name, such as "btnClose". An unknown
            // name makes GetField return null, so the call fails.
            return (T)typeof(frmProject).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Runs Program.Main with the arguments; use gets the form once it shows and must close it.
        /// </summary>
        public static void RunProgram(string[] args, Action<frmProject> use)
        {
            Exception failure = null;
            // A Windows Forms timer ticks through the message loop, so this one fires only once
            // Application.Run in Main is running, about 100 ms after the loop starts.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                // Exactly one frmProject must be open, or Single throws.
                frmProject form = Application.OpenForms.OfType<frmProject>().Single();
                try
                {
                    use(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Disposing the form ends Application.Run, so Main returns. The failure is
                    // then rethrown below with its original stack.
                    form.Dispose();
                }
            };
            timer.Start();
            // Main has no access modifier, which makes it private, so it is found with NonPublic.
            // Exceptions from Main itself arrive wrapped in TargetInvocationException.
            typeof(frmProject).Assembly.GetType("TorriDex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            timer.Dispose();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Clicks Close and answers the message box, if one comes, with the given button. Returns
        /// whether one came.
        /// </summary>
        public static bool ClickClose(frmProject form, DialogResult answer)
        {
            bool asked = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // While a dialog is modal, its message loop keeps this timer ticking every 100 ms.
                // The answer is matched against the button text with the mnemonic ampersand
                // removed, so DialogResult.Yes matches "&Yes". This works only where the message
                // box is an open Form whose buttons are Button controls.
                Button button = Application.OpenForms.OfType<Form>().Where(f => f != form).SelectMany(f => f.Controls.OfType<Button>())
                    .FirstOrDefault(b => b.Text.Replace("&", "") == answer.ToString());
                if (button != null)
                {
                    timer.Stop();
                    asked = true;
                    button.PerformClick();
                }
            };
            timer.Start();
            // PerformClick runs the Close handler synchronously, so a message box blocks here
            // until the timer clicks it. If no box comes, asked stays false.
            Field<Button>(form, "btnClose").PerformClick();
            timer.Dispose();
            return asked;
        }
    }
}

/*
 * Hands out numbers from one NumberPool table row of thirty slots and takes them back.
 * GetNextItemNumber maps the number type to a row name through NumberPoolTA.Rows and reads that
 * row. It claims the first slot whose value does not start with "0" by writing "0" into it, and
 * returns the number with the slot's position. CancelPoolNumber takes that number and position and
 * writes the number back into the same slot. Both methods find the column through
 * NumberPoolTA.Slot and open a fresh data context for each call.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Reflection;

namespace MelvinixDataLib
{
    /// <summary>
    /// Data context on the program's connection setting, for the number pool queries.
    /// </summary>
    public class MelvinixDataContext : DataContext
    {
        public MelvinixDataContext() :
            base(melvinix.Properties.Settings.Default.NewDataSQLConnectionString)
        {
        }
    }

    /// <summary>
    /// One NumberPool row: NUMBERTYPE, then the thirty slots in table order. A slot's position
    /// among the properties (1 to 30) is its pool field.
    /// </summary>
    public class NumberPoolTA
    {
        public string NUMBERTYPE { get; set; }
        public string NUMBER1 { get; set; }
        public string NUMBER2 { get; set; }
        public string NUMBER3 { get; set; }
        public string NUMBER4 { get; set; }
        public string NUMBER5 { get; set; }
        public string NUMBER6 { get; set; }
        public string NUMBER7 { get; set; }
        public string NUMBER8 { get; set; }
        public string NUMBER9 { get; set; }
        public string NUMBER10 { get; set; }
        public string NUMBER11 { get; set; }
        public string NUMBER12 { get; set; }
        public string NUMBER13 { get; set; }
        public string NUMBER14 { get; set; }
        public string NUMBER15 { get; set; }
        public string NUMBER16 { get; set; }
        public string NUMBER17 { get; set; }
        public string NUMBER18 { get; set; }
        public string NUMBER19 { get; set; }
        public string NUMBER20 { get; set; }
        public string NUMBER21 { get; set; }
        public string NUMBER22 { get; set; }
        public string NUMBER23 { get; set; }
        public string NUMBER24 { get; set; }
        public string NUMBER25 { get; set; }
        public string NUMBER26 { get; set; }
        public string NUMBER27 { get; set; }
        public string NUMBER28 { get; set; }
        public string NUMBER29 { get; set; }
        public string NUMBER30 { get; set; }

        /// <summary>
        /// The NumberPool row that holds each number type's slots.
        /// </summary>
        internal static readonly Dictionary<string, string> Rows = new Dictionary<string, string> { { "FAQuote", "PROJECT" } };

        /// <summary>
        /// Index 0 is NUMBERTYPE, so fields 1 to 30 map to NUMBER1 to NUMBER30 in declared order;
        /// reordering or adding properties shifts every field.
        /// </summary>
        internal static PropertyInfo Slot(int field)
        {
            return typeof(NumberPoolTA).GetProperties()[field];
        }
    }

    public static class NumberpoolDLLinq
    {
        /// <summary>
        /// This enum is separate from NumberPool.NumberType; both reach Rows through their member
        /// name, so "FAQuote" must stay a Rows key.
        /// </summary>
        public enum NumberType { FAQuote }

        /// <summary>
        /// Takes the first filled slot of the type's row, marks it "0" and returns
        /// "number,field".
        /// </summary>
        public static string GetNextItemNumber(NumberType type)
        {
            string row = NumberPoolTA.Rows[type.ToString()];
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // First throws if no row matches, so each mapped row must exist in the table.
                NumberPoolTA pool = db.ExecuteQuery<NumberPoolTA>("SELECT * FROM NumberPool WHERE NUMBERTYPE = {0}", row).First();
                for (int field = 1; field < 31; field++)
                {
                    string number = (string)NumberPoolTA.Slot(field).GetValue(pool);
                    // A value starting with "0" counts as taken. For example, if NUMBER1 is "0"
                    // and NUMBER2 is "1042", this returns "1042,2".
                    if (!number.StartsWith("0"))
                    {
                        // Only the value is a query parameter; the column name comes from the
                        // property name.
                        db.ExecuteCommand("UPDATE NumberPool SET " + NumberPoolTA.Slot(field).Name + " = {0} WHERE NUMBERTYPE = {1}", "0", row);
                        // Callers split on the comma and keep the field to pass back to
                        // CancelPoolNumber.
                        return number + "," + field;
                    }
                }
            }
            // Reached when all thirty slots start with "0".
            throw new InvalidOperationException("The " + row + " number pool is empty.");
        }
    }

    public static class NumberPool
    {
        public enum NumberType { FAQuote }

        /// <summary>
        /// Writes a reserved number back into its slot.
        /// </summary>
        public static void CancelPoolNumber(string number, int field, NumberType type)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // The field must be the one GetNextItemNumber returned, so the number lands back
                // in its own slot.
                db.ExecuteCommand("UPDATE NumberPool SET " + NumberPoolTA.Slot(field).Name + " = {0} WHERE NUMBERTYPE = {1}", number, NumberPoolTA.Rows[type.ToString()]);
            }
        }
    }
}

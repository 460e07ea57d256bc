/*
 * Checks the LINQ to SQL data layer against a live database. Each of five mapped tables gets a row
 * written by Db.Insert through raw SQL, which is then read back through FAManDataContext and
 * compared column by column. A second test checks that the FAProject and FAProjectMiscItem
 * association keeps both ends and the foreign key in step in memory.
 */
using System;
using System.Data.Linq;
using System.Linq;
using TorriDex;
using Xunit;

namespace ProjectTests
{
    public class DataLayerTests
    {
        static void ReadsBack<T>(Func<FAManDataContext, Table<T>> table) where T : class, new()
        {
            T written = Db.Filled<T>(900);
            Db.Insert(written);
            using (FAManDataContext db = new FAManDataContext())
            {
                System.Data.Linq.Mapping.MetaDataMember[] columns = Db.Columns(typeof(T));
                // The whole table is loaded and then filtered in memory by the key, read through
                // the mapping. So the key column must hold an int, and exactly one row may have
                // key 900.
                T read = table(db).ToList().Single(x => (int)columns.Single(m => m.IsPrimaryKey).MemberAccessor.GetBoxedValue(x) == 900);
                foreach (var column in columns)
                    Assert.Equal(column.MemberAccessor.GetBoxedValue(written), column.MemberAccessor.GetBoxedValue(read));
            }
        }

        [Fact]
        public void DataContextReadsEveryColumnOfItsFiveTables()
        {
            ReadsBack(db => db.FAManConfigs);
            ReadsBack(db => db.FAProjects);
            ReadsBack(db => db.FAProjectMiscItems);
            ReadsBack(db => db.FAGunSRegisters);
            ReadsBack(db => db.FAManGunsmithInfos);
        }

        [Fact]
        public void ProjectAndMiscItemsStayLinkedBothWays()
        {
            FAProject first = new FAProject { ProjectID = 7 };
            FAProject second = new FAProject { ProjectID = 8 };
            FAProjectMiscItem item = new FAProjectMiscItem();

            first.FAProjectMiscItems.Add(item);
            Assert.Same(first, item.FAProject);
            Assert.Equal(7, item.ProjectID);

            item.FAProject = second;
            // Assigning the item to the second project removes it from the first project's list as
            // well.
            Assert.Empty(first.FAProjectMiscItems);
            Assert.Contains(item, second.FAProjectMiscItems);
            Assert.Equal(8, item.ProjectID);

            // Once the FAProject reference is set, assigning ProjectID directly throws, so the key
            // can change only through the association.
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => item.ProjectID = 9);
        }
    }
}

/*
 * Checks the project number pool as NumberPoolTests sees it through the database. One test covers
 * refilling empty slots from the config prefix and counter. The other covers drawing a number
 * through NumberpoolDLLinq and returning it through NumberPool.
 */
using System;
using System.Linq;
using MelvinixDataLib;
using TorriDex;
using Xunit;

namespace ProjectTests
{
    public class NumberPoolTests
    {
        [Fact]
        public void RefillFillsEmptySlotsAndAdvancesTheCounterOnlyWhenOneWasFilled()
        {
            Db.SetConfig("AB", 100);
            Db.SetPool(i => i <= 3 ? "0" : "XY" + i);

            FAManClass.CheckProjectNumberPool();

            // With prefix AB and a start of 100, the three "0" slots become AB100 to AB102. The
            // counter moves to 103, and the slots holding XY values are left as they were.
            Assert.Equal(new[] { "AB100", "AB101", "AB102" }, Db.Pool().Skip(1).Take(3));
            Assert.Equal(Enumerable.Range(4, 27).Select(i => "XY" + i), Db.Pool().Skip(4));
            Assert.Equal(103, Db.ProjectNumberStart());

            string[] full = Db.Pool();
            // With no "0" slot left, a second refill changes neither the pool nor the counter.
            FAManClass.CheckProjectNumberPool();
            Assert.Equal(full, Db.Pool());
            Assert.Equal(103, Db.ProjectNumberStart());
        }

        [Fact]
        public void DrawTakesTheFirstFilledSlotAndCancelPutsItBack()
        {
            Db.SetPool(i => i <= 2 ? "0" : "N" + i);

            // Slots 1 and 2 hold "0", so slot 3 is drawn. The result is its value and slot number
            // joined by a comma, and the slot is reset to "0".
            Assert.Equal("N3,3", NumberpoolDLLinq.GetNextItemNumber(NumberpoolDLLinq.NumberType.FAQuote));
            Assert.Equal("0", Db.Pool()[3]);

            NumberPool.CancelPoolNumber("N3", 3, NumberPool.NumberType.FAQuote);
            Assert.Equal("N3", Db.Pool()[3]);

            Db.SetPool(i => "0");
            // With every slot "0", there is nothing to draw, so the call throws.
            Assert.Throws<InvalidOperationException>(() => NumberpoolDLLinq.GetNextItemNumber(NumberpoolDLLinq.NumberType.FAQuote));
        }
    }
}

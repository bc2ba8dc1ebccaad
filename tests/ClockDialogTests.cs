using System.Collections.Generic;
using System.Windows.Forms;
using ReminderBase;
using Xunit;

namespace StockReminder.Tests
{
    public class ClockDialogTests
    {
        [Fact]
        public void OkWritesTheGridsEntriesBackLeavingOutRowsWithoutATime()
        {
            var clocks = new List<ClockInfo> { new ClockInfo { enabled = true, perwhat = "每周", freq = "周3", hour = 9, minute = 30, remark = "a" } };
            var dialog = new FormMoreTimerReminder(clocks);
            DataGridView grid = Reflect.Get<DataGridView>(dialog, "gridClocks");
            grid.Rows.Add(false, "每月", "15日", "14", "5", "b");
            // An hour that does not parse leaves this row out, so three entries become two.
            grid.Rows.Add(true, "每月", "1日", "x", "5", "bad hour");
            Reflect.Call(dialog, "buttonOK_Click", null, null);
            Assert.Equal(2, clocks.Count);
            Assert.Equal("周3", clocks[0].freq);
            Assert.Equal(14, clocks[1].hour);
            Assert.Equal(5, clocks[1].minute);
            // enabled follows the row's first cell, which was false.
            Assert.False(clocks[1].enabled);
            Assert.Equal("b", clocks[1].remark);
        }
    }
}

/*
 * Exercises PagerControl and AutoCompleteTextBox on real shown forms. The pager test answers
 * LoadData with 40 records and a one-string page, then follows the call order, page index and
 * button states as Next and Previous are pressed. StationData records each lookup key and returns
 * two rows built from it. This lets the auto-complete tests see exactly when a lookup runs, how
 * many items the list holds, what SelectCurrentItem reports, and whether focus stays in the box.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The framework's pager and auto-complete box as the screens use them.
    /// </summary>
    public class ClientControlsTests
    {
        [Fact]
        public void PagerLoadsPagesThroughLoadDataAndStopsAtTheBounds()
        {
            var calls = new List<int>();
            var binding = new BindingSource();
            using (var form = new Form())
            {
                var pager = new PagerControl { Dock = DockStyle.Bottom, PageSize = 15, BindingSource = binding };
                pager.LoadData += delegate (int pageIndex, int pageSize, out int totalRecords)
                {
                    calls.Add(pageIndex);
                    // 40 records at PageSize 15 give three pages, 15 + 15 + 10, hence TotalPages
                    // 3.
                    totalRecords = 40;
                    return new List<string> { "page" + pageIndex };
                };
                form.Controls.Add(pager);
                form.Show();
                Button next = (Button)pager.Controls.Find("btnNext", true)[0];
                Button previous = (Button)pager.Controls.Find("btnPrevious", true)[0];

                // ReLoadData makes the first LoadData call, with page index 0.
                pager.ReLoadData();
                Assert.Equal(3, pager.TotalPages);
                Assert.False(previous.Enabled);

                next.PerformClick();
                next.PerformClick();
                // PageIndex reads 3 after the second Next while LoadData last received 2, so the
                // property runs one ahead of the index passed to LoadData.
                Assert.Equal(3, pager.PageIndex);
                Assert.False(next.Enabled);

                previous.PerformClick();
                // Previous from the last page loads index 1, after 0, 1 and 2 from the earlier
                // steps.
                Assert.Equal(new[] { 0, 1, 2, 1 }, calls.ToArray());
                // The binding source holds the list returned by the latest call.
                Assert.Equal("page1", ((List<string>)binding.DataSource)[0]);
            }
        }

        private class StationData : IAutoCompleteGetData
        {
            public readonly List<string> Lookups = new List<string>();

            public object GetDataSource()
            {
                return GetDataSource(string.Empty);
            }

            public object GetDataSource(string keyValue)
            {
                Lookups.Add(keyValue);
                var table = new DataTable();
                table.Columns.Add("CODE");
                table.Rows.Add(keyValue + "1");
                table.Rows.Add(keyValue + "2");
                // Returning a DataView makes the selected item a DataRowView, as cast below.
                return table.DefaultView;
            }
        }

        [Fact]
        public void TextLengthTriggerLooksUpTheTypedTextAndTheCurrentItemIsSelected()
        {
            var data = new StationData();
            object selected = null;
            using (var form = new Form())
            {
                var box = new AutoCompleteTextBox
                {
                    AutoCompleteGetData = data,
                    Columns = new ColumnEntryCollection { new ColumnEntry("编码", "CODE", 80, 0) },
                    Triggers = new AutoCompleteTriggerCollection { new TextLengthTrigger(2), new ShortCutTrigger(Keys.Escape, TriggerState.Close) }
                };
                box.ItemSelected += item => selected = item;
                var other = new Button();
                form.Controls.Add(other);
                form.Controls.Add(box);
                form.Show();
                // Focus moves to the other button so the box is not focused when its text is set.
                other.Focus();
                Application.DoEvents();

                // the screen's code fills a box the user isn't typing in: no lookup, no list
                box.Text = "xy";
                Assert.Empty(data.Lookups);

                box.Focus();
                Application.DoEvents();
                box.Text = "a";
                // One character is below the trigger length of 2.
                Assert.Empty(data.Lookups);
                box.Text = "ab";
                Assert.Equal(new[] { "ab" }, data.Lookups.ToArray());
                Assert.Equal(2, box.ItemCount);

                // With triggers off, the third character starts no lookup and the list keeps the
                // rows from ab.
                box.TriggersEnabled = false;
                box.Text = "abc";
                Assert.Single(data.Lookups);

                // the shown list's highlighted row
                box.SelectCurrentItem();
                // The highlighted row is the first one, ab1, from the ab lookup.
                Assert.Equal("ab1", ((DataRowView)selected)["CODE"]);
                Assert.Equal("ab1", box.SelectValue);
            }
        }

        [Fact]
        public void TypingStaysInTheBoxWhenTheListPopsUp()
        {
            using (var form = new Form())
            {
                var box = new AutoCompleteTextBox
                {
                    AutoCompleteGetData = new StationData(),
                    Columns = new ColumnEntryCollection { new ColumnEntry("编码", "CODE", 80, 0) },
                    Triggers = new AutoCompleteTriggerCollection { new TextLengthTrigger(1) }
                };
                form.Controls.Add(box);
                form.Show();
                box.Focus();
                Application.DoEvents();

                // One character meets TextLengthTrigger(1), so this starts the lookup.
                box.AppendText("S");
                Application.DoEvents();

                // the list is shown and the next keys still reach the box (Mono shows the list window activated)
                Assert.Equal(2, box.ItemCount);
                Assert.True(box.Focused);
                // The caret sits after S, so the next typed key appends.
                Assert.Equal(1, box.SelectionStart);
            }
        }
    }
}

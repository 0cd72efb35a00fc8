/*
 * Tests TFindSystem directly on rows built in memory, and then through the main window's toolbar
 * box and find dialog. Find_Next and Find_Previous return 3 for a hit and 2 for a miss, and they
 * keep their position between calls in static state that Find_NullValues clears. Because of that
 * state, each search result depends on the calls before it. The assembly attribute runs tests one
 * at a time, since this state and TSettings are shared.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MonsterEditor.bor_FMain;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MonsterEditor.Tests
{
    public class TFindSystemTests
    {
        /// <summary>Rows whose Index is their number, Name the given name and other fields "0".</summary>
        private static List<BoR_FileInfo> Rows(params string[] names)
        {
            var list = new List<BoR_FileInfo>();
            for (int i = 0; i < names.Length; i++)
            {
                var row = new BoR_FileInfo();
                // Field 0 is the row number, field 2 the name and every other field "0";
                // Rows("Orc", "Bull") makes row 1 "1", "0", "Bull", "0", ….
                for (int k = 0; k < 28; k++) row[k] = (k == 2) ? names[i] : (k == 0) ? i.ToString() : "0";
                list.Add(row);
            }
            // Clears the stored position so a test never continues from an earlier test's search.
            TFindSystem.Find_NullValues();
            return list;
        }

        /// <summary>
        /// Always passes row 0 and the same column, so any progress from one call to the next lives
        /// only in TFindSystem. The two false arguments mean a part-of-cell match in any case.
        /// </summary>
        private static int[] Find(List<BoR_FileInfo> list, bool all, int column, string text, bool previous = false)
        {
            int row = 0;
            int result = previous ? TFindSystem.Find_Previous(list, all, false, false, ref column, ref row, text)
                                  : TFindSystem.Find_Next(list, all, false, false, ref column, ref row, text);
            return new[] { result, row, column };
        }

        [Fact]
        public void FindNextAndPreviousWrapInOneColumn()
        {
            var list = Rows("Orc", "Bull", "Orc", "Elf");
            // The stored row moves on before the scan, so the first search starts below row 0.
            Assert.Equal(new[] { 3, 2, 2 }, Find(list, false, 2, "orc"));
            // From row 2 the search goes on to row 3 (Elf), wraps, and finds row 0.
            Assert.Equal(new[] { 3, 0, 2 }, Find(list, false, 2, "orc"));
            Assert.Equal(new[] { 3, 2, 2 }, Find(list, false, 2, "orc"));
            // Backward from row 2 finds row 0; backward again wraps past Elf to row 2.
            Assert.Equal(new[] { 3, 0, 2 }, Find(list, false, 2, "orc", true));
            Assert.Equal(new[] { 3, 2, 2 }, Find(list, false, 2, "orc", true));
            // A miss returns 2.
            Assert.Equal(2, Find(list, false, 2, "goblin")[0]);
        }

        [Fact]
        public void OneColumnSearchOfAnEmptyListIsAMiss()
        {
            var list = Rows();
            // An empty list is a miss in both directions, repeatedly.
            Assert.Equal(2, Find(list, false, 2, "orc")[0]);
            Assert.Equal(2, Find(list, false, 2, "orc")[0]);
            Assert.Equal(2, Find(list, false, 2, "orc", true)[0]);
            Assert.Equal(2, Find(list, false, 2, "orc", true)[0]);
        }

        [Fact]
        public void FindNextAndPreviousWrapInAllColumns()
        {
            var list = Rows("Bull", "Elf");
            // Puts "7" at row 1 field 0 and at row 0 field 4, so the searches alternate between
            // these two cells.
            list[1][0] = "7";
            list[0][4] = "7";
            Assert.Equal(new[] { 3, 1, 0 }, Find(list, true, 0, "7"));
            Assert.Equal(new[] { 3, 0, 4 }, Find(list, true, 0, "7"));
            Assert.Equal(new[] { 3, 1, 0 }, Find(list, true, 0, "7"));
            // Clearing the state makes the backward search start fresh, and it reaches row 0 field
            // 4 first.
            TFindSystem.Find_NullValues();
            Assert.Equal(new[] { 3, 0, 4 }, Find(list, true, 0, "7", true));
            Assert.Equal(new[] { 3, 1, 0 }, Find(list, true, 0, "7", true));
            Assert.Equal(new[] { 3, 0, 4 }, Find(list, true, 0, "7", true));
            // After a backward miss the next backward search starts again from the last column.
            Assert.Equal(2, Find(list, true, 0, "goblin", true)[0]);
            Assert.Equal(new[] { 3, 0, 4 }, Find(list, true, 0, "7", true));
        }

        [Fact]
        public void WholeWordAndCaseOptionsDecideWhatMatches()
        {
            var list = Rows("Orc Archer", "orc");
            // The third flag matches the whole cell only, so "Orc Archer" is not counted; the
            // fourth matches case, so "orc" fails "Orc".
            Assert.Equal(1, TFindSystem.Find_Count(list, false, true, false, 2, "ORC"));
            Assert.Equal(2, TFindSystem.Find_Count(list, false, false, false, 2, "ORC"));
            Assert.Equal(0, TFindSystem.Find_Count(list, false, true, true, 2, "Orc"));
            Assert.Equal(1, TFindSystem.Find_Count(list, false, false, true, 2, "Orc"));
            int row = 0, column = 2;
            // A whole-cell, case-sensitive "orc" skips row 0 and finds row 1.
            Assert.Equal(3, TFindSystem.Find_Next(list, false, true, true, ref column, ref row, "orc"));
            Assert.Equal(1, row);
        }

        [Fact]
        public void CountAndReplaceAllCoverEveryColumnFromTheGivenOne()
        {
            var list = Rows("Orc", "Orc Archer", "Elf");
            // From column 0, row 0's Index "0" counts once, plus 26 zero fields in each of 3 rows:
            // 1 + 78 = 79.
            Assert.Equal(1 + 3 * 26, TFindSystem.Find_Count(list, true, true, false, 0, "0"));
            // From column 3, only columns 3 to 27 are counted, 25 per row.
            Assert.Equal(3 * 25, TFindSystem.Find_Count(list, true, true, false, 3, "0"));
            // The whole cell is replaced, not only the matched part.
            Assert.Equal(2, TFindSystem.Replace_All(ref list, false, false, false, 2, "orc", "Ogre"));
            Assert.Equal(new[] { "Ogre", "Ogre", "Elf" }, list.Select(r => r[2]));
        }
    }

    public class FindTests : MainFormTest
    {
        [Fact]
        public void EnterInToolbarFindBoxSelectsTheNextMatch()
        {
            OpenSample();
            // Index 3 chooses grid column 3, the Name; the choice is stored in TSettings.Find.
            Main.tsb_find_type.SelectedIndex = 3;
            Main.tsb_find_list.Text = "Orc";
            // The first Enter skips row 1, Bull Fighter, and selects Orc; the second finds Orc
            // Archer by a part-of-cell match.
            PressKey(Main.tsb_find_list.ComboBox, Keys.Enter);
            Assert.Equal(new[] { 2, 3 }, new[] { Main.dgv_main.CurrentCell.RowIndex, Main.dgv_main.CurrentCell.ColumnIndex });
            PressKey(Main.tsb_find_list.ComboBox, Keys.Enter);
            Assert.Equal(new[] { 3, 3 }, new[] { Main.dgv_main.CurrentCell.RowIndex, Main.dgv_main.CurrentCell.ColumnIndex });
            Assert.Equal(3, TSettings.Find.FindTypeSelectIndex);
        }

        [Fact]
        public void ReplaceChangesTheSelectedMatchThenGoesOnToTheNext()
        {
            OpenSample();
            // Item 8 opens the find dialog and stays disabled until the dialog closes.
            Main.TSM.Items[8].PerformClick();
            Assert.False(Main.TSM.Items[8].Enabled);
            var find = (bor_FFind)Main.OwnedForms.Single();
            find.tb_search.SelectedIndex = 1;
            find.cb_r_type.SelectedIndex = 3;
            find.cb_r_list.Text = "Orc";
            find.Controls.Find("cb_r_replace_list", true)[0].Text = "Ogre";
            var replace = (Button)find.Controls.Find("b_r_replace", true)[0];

            // The first click only selects the match, the second replaces the whole cell, and the
            // third moves on to row 3 without changing it.
            replace.PerformClick();
            Assert.Equal(2, Main.dgv_main.CurrentCell.RowIndex);
            Assert.Equal("Orc", Main.FileList[2][2]);
            replace.PerformClick();
            Assert.Equal("Ogre", Main.FileList[2][2]);
            Assert.True(TSettings.VarSettings.bor_Main_SaveChange);
            replace.PerformClick();
            Assert.Equal(3, Main.dgv_main.CurrentCell.RowIndex);
            Assert.Equal("Orc Archer", Main.FileList[3][2]);

            // A new term typed after an earlier entry was chosen is the one searched for.
            var next = (Button)find.Controls.Find("b_r_next", true)[0];
            // Searching "Orc" and then "Bull" adds them as entries, so entry 1 exists to be
            // chosen.
            foreach (string text in new[] { "Orc", "Bull" })
            {
                find.cb_r_list.Text = text;
                next.PerformClick();
            }
            find.cb_r_list.SelectedIndex = 1;
            // As when the user types, no entry stays selected.
            find.cb_r_list.SelectedIndex = -1;
            find.cb_r_list.Text = "Goblin";
            next.PerformClick();
            Assert.Equal("Goblin", find.cb_r_list.Text);
            Assert.Equal(4, Main.dgv_main.CurrentCell.RowIndex);

            // A numeric field takes no value that its file could not hold again.
            find.cb_r_type.SelectedIndex = 5;
            find.cb_r_list.Text = "100";
            find.Controls.Find("cb_r_replace_list", true)[0].Text = "";
            replace.PerformClick();
            Assert.Equal("100", Main.FileList[4][4]);

            find.Close();
            // Closing the dialog enables item 8 again.
            Assert.True(Main.TSM.Items[8].Enabled);
        }
    }
}

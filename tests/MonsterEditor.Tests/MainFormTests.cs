/*
 * Builds a temporary monster file and a main window over it, and drives loading, checking,
 * editing, saving, closing, deleting and commenting of rows. The rows live in two places:
 * Main.FileList holds each row's 28 field values, and the grid shows them with a comment check box
 * in cell 0. Every test shares static TSettings and the registry key below with the rest of the
 * suite. The base class turns off the exit and close prompts before any window exists. After each
 * test it clears the file flags, disposes the window, deletes the directory and writes back the
 * user's saved values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static MonsterEditor.bor_FMain;

namespace MonsterEditor.Tests
{
    /// <summary>
    /// Makes a monster file and a shown main window, and puts the shared settings back after each
    /// test so that no test reaches a message box.
    /// </summary>
    public abstract class MainFormTest : IDisposable
    {
        /// <summary>
        /// The 28 field names, split by spaces and starting with "//", so they load as row 0 with
        /// the comment flag set and "Name" as field 2.
        /// </summary>
        protected const string Header = "//Index Rate Name Level HP MP MinDmg MaxDmg Def MagDef AtkRate DefRate MoveRange AtkType AtkRange ViewRange MoveSpeed AtkSpeed RegenTime Attribute ItemRate MoneyRate MaxItem RWind RPoison RIce RLight RFire";
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own directory and
        /// Monster.txt.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "me_" + Guid.NewGuid().ToString("N"));
        protected bor_FMain Main;

        /// <summary>
        /// The form reads its saved settings from this key, so the constructor empties it and
        /// Dispose refills it.
        /// </summary>
        protected const string Key = @"Software\Contoso\MUMonsterEditor";
        private readonly Dictionary<string, object> savedSettings = new Dictionary<string, object>();

        /// <summary>The user's saved settings are put aside, so that every test starts from none.</summary>
        protected MainFormTest()
        {
            // With these off, neither closing nor disposing the window stops a test at a message
            // box.
            TSettings.General.ExitMessage = false;
            TSettings.General.CloseMessage = false;
            Directory.CreateDirectory(Dir);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            {
                // Every value is copied before the key is deleted; a null key means the user has
                // none, and nothing is restored later.
                foreach (string name in (key == null) ? new string[0] : key.GetValueNames()) savedSettings[name] = key.GetValue(name);
            }
            // Passing false makes a missing key no error.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        }

        /// <summary>A line of 28 values, tab separated, the Name quoted, field 4 the HP.</summary>
        protected static string Line(int index, string name, string hp = "100")
        {
            // Index, rate 1, quoted name, level 6, HP, then 23 zeros, so 5 + 23 = 28 values;
            // Line(1, "Orc") gives "1\t1\t\"Orc\"\t6\t100\t0…".
            return index + "\t1\t\"" + name + "\"\t6\t" + hp + string.Concat(Enumerable.Repeat("\t0", 23));
        }

        protected string WriteFile(params string[] lines)
        {
            string path = Path.Combine(Dir, "Monster.txt");
            // Lines are joined by CRLF and end with one, which is why a saved file splits with an
            // empty last element.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        /// <summary>The header, Bull Fighter, Orc, a commented Orc Archer and Goblin, opened.</summary>
        protected string OpenSample()
        {
            // Six lines give five rows: the empty line adds none, and Goblin uses spaces instead
            // of tabs yet still loads.
            string path = WriteFile(Header, Line(0, "Bull Fighter"), Line(1, "Orc"), "//" + Line(2, "Orc Archer"), "", Line(3, "Goblin").Replace('\t', ' '));
            Main = new bor_FMain();
            Main.Show();
            Main.bor_OpenFile(path);
            return path;
        }

        protected static void PressKey(Control control, Keys key)
        {
            // Calls the protected OnKeyDown through reflection, so the control's KeyDown handlers
            // run without a real key message.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        public virtual void Dispose()
        {
            // Clearing these first stops flags left by this test from reaching disposal or the
            // next test.
            TSettings.VarSettings.bor_Main_SaveChange = false;
            TSettings.VarSettings.bor_IsFileLoadSuccess = false;
            TSettings.General.CloseToTray = false;
            if (Main != null) Main.Dispose();
            // The prompts are turned back on only after the window is gone, so disposal itself
            // never shows one.
            TSettings.General.ExitMessage = true;
            TSettings.General.CloseMessage = true;
            // Saving makes the .bak read-only, and Directory.Delete would fail on it.
            foreach (string file in Directory.GetFiles(Dir)) File.SetAttributes(file, FileAttributes.Normal);
            Directory.Delete(Dir, true);
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            // A user who had no values keeps no key at all.
            if (savedSettings.Count == 0) return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
            {
                foreach (var pair in savedSettings) key.SetValue(pair.Key, pair.Value);
            }
        }
    }

    public class FileTests : MainFormTest
    {
        [Fact]
        public void OpenLoadsRowsInFileOrderWithCommentStatus()
        {
            string path = OpenSample();

            // 29 grid columns are the comment check box plus 28 fields, so grid cell k + 1 shows
            // field k; Rows[2].Cells[3] is Orc's Name.
            Assert.Equal(5, Main.FileList.Count);
            Assert.Equal(5, Main.dgv_main.Rows.Count);
            Assert.Equal(29, Main.dgv_main.Columns.Count);
            Assert.Equal(new[] { "Name", "Bull Fighter", "Orc", "Orc Archer", "Goblin" }, Main.FileList.Select(r => r[2]));
            // Cell 0 is the comment flag: true for the header and the "//" Orc Archer line.
            Assert.Equal(new object[] { true, false, false, true, false }, Main.dgv_main.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal("Orc", Main.dgv_main.Rows[2].Cells[3].Value);
            Assert.Equal(path, TSettings.VarSettings.bor_FileName);
            Assert.True(TSettings.VarSettings.bor_IsFileLoadSuccess);
            Assert.False(TSettings.VarSettings.bor_Main_SaveChange);
            Assert.Contains(TMessages._FileLoadSuccess, Main.tb_log.Text);
            Assert.StartsWith(TSettings.General.Welcome, Main.tb_log.Text);
        }

        [Fact]
        public void ReadFileGivesTheFirstBadLineAndLoadsNothing()
        {
            var list = new List<BoR_FileInfo>();
            Assert.Equal(3, bor_ReadFile(WriteFile(Header, Line(0, "Bull"), Line(1, "Orc", "-5"), Line(2, "Elf")), list));
            Assert.Empty(list);
            Assert.Equal(2, bor_ReadFile(WriteFile(Line(0, "Bull"), Line(1, "Orc") + "\t0"), list));
            Assert.Equal(1, bor_ReadFile(WriteFile(Line(0, "Bu\"ll")), list));
            // A comment that does not split into 28 values is skipped, not refused.
            Assert.Equal(0, bor_ReadFile(WriteFile("// monsters of Lorencia", Line(0, "Bull")), list));
            Assert.Single(list);
        }

        [Fact]
        public void CheckValueTakesNamesWithoutSlashesOrQuotesAndNumbersUpTo9999999()
        {
            // Field 2 is the Name, field 4 the HP, and field 0 the Index, which refuses text.
            Assert.True(bor_CheckValue(2, "Orc Archer"));
            Assert.False(bor_CheckValue(2, "Orc//Archer"));
            Assert.False(bor_CheckValue(2, "Orc \"Archer\""));
            Assert.True(bor_CheckValue(4, "0"));
            Assert.True(bor_CheckValue(4, "9999999"));
            Assert.False(bor_CheckValue(4, "10000000"));
            Assert.False(bor_CheckValue(4, "-1"));
            Assert.False(bor_CheckValue(4, "1.5"));
            Assert.False(bor_CheckValue(4, ""));
            Assert.False(bor_CheckValue(0, "Orc"));
        }

        [Fact]
        public void TypedValueGoesIntoFileListAndMarksAChange()
        {
            OpenSample();
            // Grid column 5 is field 4, the HP of Orc, so ending the edit writes into
            // FileList[2][4].
            Main.dgv_main.CurrentCell = Main.dgv_main.Rows[2].Cells[5];
            Main.dgv_main.BeginEdit(true);
            Main.dgv_main.EditingControl.Text = "250";
            Main.dgv_main.EndEdit();

            Assert.Equal("250", Main.FileList[2][4]);
            Assert.True(TSettings.VarSettings.bor_Main_SaveChange);
        }

        [Fact]
        public void SaveWritesRowsAndKeepsAReadOnlyBackup()
        {
            string path = OpenSample();
            string old = File.ReadAllText(path);
            // Sets Bull Fighter's HP straight in the grid; item 1 of the menu strip is Save.
            Main.dgv_main.Rows[1].Cells[5].Value = "777";
            Main.TSM.Items[1].PerformClick();

            // The backup holds the text from before the save.
            Assert.Equal(old, File.ReadAllText(path + ".bak"));
            Assert.True(File.GetAttributes(path + ".bak").HasFlag(FileAttributes.ReadOnly));
            string[] lines = File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(Line(0, "Bull Fighter", "777"), lines[1]);
            Assert.Equal("//" + Line(2, "Orc Archer"), lines[3]);
            // Goblin is written back with tabs. The empty line from the sample is gone, so the
            // file is the header, four rows and a final CRLF.
            Assert.Equal(Line(3, "Goblin"), lines[4]);
            Assert.Equal("", lines[5]);
            Assert.False(TSettings.VarSettings.bor_Main_SaveChange);

            // Saved and opened again, the file shows the same rows.
            var list = new List<BoR_FileInfo>();
            Assert.Equal(0, bor_ReadFile(path, list));
            // All 28 fields of every row are compared in order, flattened into one sequence.
            Assert.Equal(Main.FileList.SelectMany(r => Enumerable.Range(0, 28).Select(k => r[k])), list.SelectMany(r => Enumerable.Range(0, 28).Select(k => r[k])));
        }

        [Fact]
        public void CloseEmptiesGridAndResetsTheFileState()
        {
            OpenSample();
            // Item 3 is Close.
            Main.TSM.Items[3].PerformClick();

            Assert.Empty(Main.FileList);
            Assert.Equal(0, Main.dgv_main.Rows.Count);
            Assert.Equal(string.Empty, TSettings.VarSettings.bor_FileName);
            Assert.False(TSettings.VarSettings.bor_IsFileLoadSuccess);
            Assert.EndsWith(TMessages._FileClose, Main.tb_log.Text);
            // With no file open, the items that need one do nothing.
            foreach (int item in new[] { 1, 3, 6 }) Main.TSM.Items[item].PerformClick();
        }

        [Fact]
        public void DeleteRowRemovesItFromGridAndFileList()
        {
            OpenSample();
            // Deleting grid row 2 (Orc) shifts the later rows up in both the grid and FileList.
            Main.bor_DeleteRow(2);

            Assert.Equal(new[] { "Name", "Bull Fighter", "Orc Archer", "Goblin" }, Main.FileList.Select(r => r[2]));
            Assert.Equal("Orc Archer", Main.dgv_main.Rows[2].Cells[3].Value);
            Assert.True(TSettings.VarSettings.bor_Main_SaveChange);
        }

        [Fact]
        public void CommentFlipsTheCurrentRowsStatus()
        {
            OpenSample();
            Main.dgv_main.CurrentCell = Main.dgv_main.Rows[3].Cells[3];
            // Item 6 flips the comment flag of the current row; Orc Archer was commented, so it
            // becomes uncommented.
            Main.TSM.Items[6].PerformClick();

            Assert.False(Main.FileList[3].IsComment);
            Assert.Equal(false, Main.dgv_main.Rows[3].Cells[0].Value);
            Assert.True(TSettings.VarSettings.bor_Main_SaveChange);
        }
    }
}

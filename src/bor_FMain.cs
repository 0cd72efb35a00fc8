using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MonsterEditor
{
    public partial class bor_FMain : Form
    {
        #region Variables

        /// <summary>
        /// The open file's rows: row i of dgv_main shows FileList[i], and field k stands in column
        /// k+1, since column 0 holds the comment status.
        /// </summary>
        public List<BoR_FileInfo> FileList = new List<BoR_FileInfo>();

        #endregion

        #region BoR_FileInfo

        /// <summary>
        /// One line of the monster file: its 28 values in file order and whether it is commented
        /// out.
        /// </summary>
        public class BoR_FileInfo
        {
            private string[] _Values = new string[28];
            private bool _IsComment = false;

            /// <summary>
            /// Indices outside 0 to 27 read null, so the all-columns search that steps onto column
            /// 28 finds nothing there.
            /// </summary>
            public string this[int _Index]
            {
                get
                {
                    return (_Index >= 0 && _Index < _Values.Length) ? _Values[_Index] : null;
                }
                set
                {
                    _Values[_Index] = value;
                }
            }

            public bool IsComment
            {
                get
                {
                    return _IsComment;
                }
                set
                {
                    _IsComment = value;
                }
            }
        }

        #endregion

        #region Formularische Funktionen

        public bor_FMain()
        {
            InitializeComponent();

            Text = TSettings.General.ProgramCaption;
            tb_log.Text = TSettings.General.Welcome;

            // Reading creates the empty key, so saved settings are known by a stored value; where
            // there is none, the defaults of TSettings.General hold.
            string _Value = string.Empty, _Exception = string.Empty;
            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_ExitDialog", out _Value, out _Exception);
            if (_Value != string.Empty)
            {
                using (bor_FSettings _Settings = new bor_FSettings(this))
                {
                    _Settings.bor_RegEdit_ReadData();
                    _Settings.bor_ReadData();
                }
            }
            n_ico.Visible = TSettings.Tray.always_Show_Tray_Icon;

            tsb_find_list.Items.AddRange(TSettings.Find.FindList.ToArray());
            tsb_find_type.SelectedIndex = 0;
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// _Caption 0 is a message and 1 a question; _Buttons 0 OK, 1 YesNo, 2 YesNoCancel; _Icon
        /// 0 to 3 Asterisk, Question, Warning, Error.
        /// </summary>
        private DialogResult SMB(int _Caption, int _Buttons, int _Icon, string _Text)
        {
            MessageBoxButtons[] MB = { MessageBoxButtons.OK, MessageBoxButtons.YesNo, MessageBoxButtons.YesNoCancel };
            MessageBoxIcon[] MF = { MessageBoxIcon.Asterisk, MessageBoxIcon.Question, MessageBoxIcon.Warning, MessageBoxIcon.Error };

            return MessageBox.Show(this, _Text, (_Caption == 1) ? TMessages.SCaption._Question : TMessages.SCaption._Message, MB[_Buttons], MF[_Icon]);
        }

        /// <summary>
        /// Writes a status text on a new line of the log box behind the date and time.
        /// </summary>
        private void bor_Log(string _Text)
        {
            tb_log.AppendText(Environment.NewLine + TDateTime.GetDate() + " " + TDateTime.GetTime() + " " + _Text);
        }

        /// <summary>
        /// Centres a dialog over the main window, over its normal bounds while it is minimized.
        /// </summary>
        private void bor_PlaceOver(Form _Form)
        {
            Rectangle _Bounds = (WindowState == FormWindowState.Minimized) ? RestoreBounds : Bounds;
            _Form.Location = new Point(_Bounds.X + (_Bounds.Width - _Form.Width) / 2, _Bounds.Y + (_Bounds.Height - _Form.Height) / 2);
        }

        /// <summary>
        /// Scrolls the grid so that its current cell is in view.
        /// </summary>
        public void bor_dgv_main_MoveScroll()
        {
            if (dgv_main.CurrentCell != null && !dgv_main.CurrentCell.Displayed)
            {
                dgv_main.FirstDisplayedScrollingRowIndex = dgv_main.CurrentCell.RowIndex;
                dgv_main.FirstDisplayedScrollingColumnIndex = dgv_main.CurrentCell.ColumnIndex;
            }
        }

        #endregion

        #region File

        #region Check

        /// <summary>
        /// The Name (field 2) holds no "//" and no '"'; every other field is a whole number from 0
        /// to 9999999, digits only.
        /// </summary>
        public static bool bor_CheckValue(int _FieldIndex, string _Text)
        {
            if (_FieldIndex == 2)
            {
                return _Text.Contains("//") == false && _Text.Contains("\"") == false;
            }
            return Regex.IsMatch(_Text, "^[0-9]{1,7}\\z");
        }

        /// <summary>
        /// Reads every line of the file into _List and returns 0, or the number of the first line
        /// that is not a comment and does not split into 28 valid values, with _List left empty.
        /// Blank lines, and comment lines that do not split into 28 values, are skipped.
        /// </summary>
        public static int bor_ReadFile(string _FileName, List<BoR_FileInfo> _List)
        {
            string[] _Lines = File.ReadAllLines(_FileName);

            for (int i = 0; i < _Lines.Length; i++)
            {
                string _Line = _Lines[i].Trim();
                bool _IsComment = _Line.StartsWith("//");

                // Values are separated by tabs or spaces; the quoted Name may hold spaces.
                MatchCollection _Matches = Regex.Matches(_IsComment ? _Line.Substring(2) : _Line, "\"([^\"]*)\"|[^\\s\"]+");
                if (_Line == string.Empty || (_IsComment && _Matches.Count != 28))
                {
                    continue;
                }
                if (_Matches.Count != 28)
                {
                    _List.Clear();
                    return i + 1;
                }

                BoR_FileInfo _Info = new BoR_FileInfo();
                _Info.IsComment = _IsComment;
                for (int k = 0; k < 28; k++)
                {
                    _Info[k] = (_Matches[k].Groups[1].Success) ? _Matches[k].Groups[1].Value : _Matches[k].Value;
                    if (_IsComment == false && bor_CheckValue(k, _Info[k]) == false)
                    {
                        _List.Clear();
                        return i + 1;
                    }
                }
                _List.Add(_Info);
            }
            return 0;
        }

        #endregion

        #region Open, Save, Close

        /// <summary>
        /// Closes the open file, then loads the rows of the given .txt file into FileList and the
        /// grid; a file with a bad line loads nothing.
        /// </summary>
        public void bor_OpenFile(string _FileName)
        {
            if (_FileName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) == false)
            {
                SMB(0, 0, 3, TMessages._FileExtensionOpen);
                return;
            }
            if (bor_CloseFile() == false)
            {
                return;
            }

            bor_Log(TMessages._FileLoadStart);
            List<BoR_FileInfo> _List = new List<BoR_FileInfo>();
            int _Line = bor_ReadFile(_FileName, _List);
            if (_Line > 0)
            {
                SMB(0, 0, 3, TMessages._FileLoadFailed + Environment.NewLine + "Line: " + _Line.ToString());
                return;
            }

            // FileList is filled before the grid, so the values the rows bring in change nothing.
            FileList = _List;
            for (int i = 0; i < FileList.Count; i++)
            {
                object[] _Row = new object[29];
                _Row[0] = FileList[i].IsComment;
                for (int k = 0; k < 28; k++)
                {
                    _Row[k + 1] = FileList[i][k];
                }
                dgv_main.Rows.Add(_Row);
            }
            bor_Log(TMessages._FileCheckSuccess);
            bor_Log(TMessages._FileLoadSuccess);

            TSettings.VarSettings.bor_FileName = _FileName;
            TSettings.VarSettings.bor_IsFileLoadSuccess = true;
            TSettings.VarSettings.bor_Main_SaveChange = false;
            TFindSystem.Find_NullValues();
        }

        /// <summary>
        /// Backs the file up, then writes every row: values separated by a tab, the Name in double
        /// quotes, "//" before a commented row, lines ending in CRLF. Returns false when the backup
        /// fails and nothing is written.
        /// </summary>
        public bool bor_SaveFile(string _FileName)
        {
            string _Exception = string.Empty;
            if (TFile.BackUpFile(_FileName, out _Exception) == false)
            {
                SMB(0, 0, 3, _Exception);
                return false;
            }

            StringBuilder _Text = new StringBuilder();
            foreach (BoR_FileInfo _Info in FileList)
            {
                _Text.Append(_Info.IsComment ? "//" : string.Empty);
                for (int k = 0; k < 28; k++)
                {
                    _Text.Append((k == 0) ? string.Empty : "\t").Append((k == 2) ? "\"" + _Info[k] + "\"" : _Info[k]);
                }
                _Text.Append("\r\n");
            }
            File.WriteAllText(_FileName, _Text.ToString());

            TSettings.VarSettings.bor_FileName = _FileName;
            TSettings.VarSettings.bor_Main_SaveChange = false;
            bor_Log(TMessages._FileSaveSuccess);
            return true;
        }

        /// <summary>
        /// With an unsaved change asks whether to save: Yes saves, No drops the change. Returns
        /// false for Cancel or a failed save.
        /// </summary>
        private bool bor_AskSave()
        {
            if (TSettings.VarSettings.bor_Main_SaveChange == false)
            {
                return true;
            }
            switch (SMB(1, 2, 1, TMessages.SQuestion._Save))
            {
                case DialogResult.Yes: return bor_SaveFile(TSettings.VarSettings.bor_FileName);
                case DialogResult.No: return true;
            }
            return false;
        }

        /// <summary>
        /// Empties the grid and FileList after the confirmations; returns false when the file is
        /// kept open.
        /// </summary>
        public bool bor_CloseFile()
        {
            if (TSettings.VarSettings.bor_IsFileLoadSuccess == false)
            {
                return true;
            }
            if (TSettings.General.CloseMessage && SMB(1, 1, 1, TMessages.SQuestion._Close) == DialogResult.No)
            {
                return false;
            }
            if (bor_AskSave() == false)
            {
                return false;
            }

            dgv_main.Rows.Clear();
            FileList.Clear();
            TFindSystem.Find_NullValues();
            TSettings.VarSettings.bor_FileName = string.Empty;
            TSettings.VarSettings.bor_IsFileLoadSuccess = false;
            TSettings.VarSettings.bor_Main_SaveChange = false;
            bor_Log(TMessages._FileClose);
            return true;
        }

        #endregion

        #region Rows

        /// <summary>
        /// Removes the row from the grid and FileList and marks an unsaved change.
        /// </summary>
        public void bor_DeleteRow(int _RowIndex)
        {
            FileList.RemoveAt(_RowIndex);
            dgv_main.Rows.RemoveAt(_RowIndex);
            TFindSystem.Find_NullValues();
            TSettings.VarSettings.bor_Main_SaveChange = true;
        }

        #endregion

        #endregion

        #region Events

        #region Toolbar

        private void tsb_open_Click(object sender, EventArgs e)
        {
            if (ofd_main.ShowDialog(this) == DialogResult.OK)
            {
                bor_OpenFile(ofd_main.FileName);
            }
        }

        private void tsb_save_Click(object sender, EventArgs e)
        {
            if (TSettings.VarSettings.bor_IsFileLoadSuccess)
            {
                bor_SaveFile(TSettings.VarSettings.bor_FileName);
            }
        }

        private void tsb_saveas_Click(object sender, EventArgs e)
        {
            if (TSettings.VarSettings.bor_IsFileLoadSuccess && sfd_main.ShowDialog(this) == DialogResult.OK)
            {
                if (sfd_main.FileName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
                {
                    bor_SaveFile(sfd_main.FileName);
                }
                else
                {
                    SMB(0, 0, 3, TMessages._FileExtensionSave);
                }
            }
        }

        private void tsb_close_Click(object sender, EventArgs e)
        {
            bor_CloseFile();
        }

        private void tsb_delete_Click(object sender, EventArgs e)
        {
            if (dgv_main.CurrentCell != null)
            {
                int _RowIndex = dgv_main.CurrentCell.RowIndex;
                if (SMB(1, 1, 2, TMessages.SQuestion._Delete.Replace("%NAME%", FileList[_RowIndex][2]).Replace("%ID%", FileList[_RowIndex][0])) == DialogResult.Yes)
                {
                    bor_DeleteRow(_RowIndex);
                }
            }
        }

        /// <summary>
        /// Flips the current row's comment status; a row whose values fail the check stays
        /// commented.
        /// </summary>
        private void tsb_comment_Click(object sender, EventArgs e)
        {
            if (dgv_main.CurrentCell == null)
            {
                return;
            }
            BoR_FileInfo _Info = FileList[dgv_main.CurrentCell.RowIndex];
            for (int k = 0; k < 28 && _Info.IsComment; k++)
            {
                if (bor_CheckValue(k, _Info[k]) == false)
                {
                    SMB(0, 0, 3, TMessages._InvalidChangeCommentStatus);
                    return;
                }
            }
            _Info.IsComment = !_Info.IsComment;
            dgv_main.CurrentRow.Cells[0].Value = _Info.IsComment;
            TSettings.VarSettings.bor_Main_SaveChange = true;
        }

        private void tsb_find_Click(object sender, EventArgs e)
        {
            // The dialog enables the button again on closing.
            tsb_find.Enabled = false;
            bor_FFind _Find = new bor_FFind(this);
            bor_PlaceOver(_Find);
            _Find.Show(this);
        }

        private void tsb_find_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            TFindSystem.Find_NullValues();
            TSettings.Find.FindSelectIndex = tsb_find_list.SelectedIndex;
        }

        private void tsb_find_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            TSettings.Find.FindTypeSelectIndex = tsb_find_type.SelectedIndex;
        }

        /// <summary>
        /// Enter finds the next match of the box's text in the chosen column: 0 is all columns,
        /// k is field k - 1.
        /// </summary>
        private void tsb_find_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Shift == false && e.Control == false && e.Alt == false && tsb_find_list.Text != string.Empty)
            {
                int _RowIndex = 0;
                bool _Type = (tsb_find_type.SelectedIndex == 0);
                int _Index = _Type ? 0 : tsb_find_type.SelectedIndex - 1;

                if (TFindSystem.Find_Next(FileList, _Type, TSettings.Find.MatchWholeWordOnly, TSettings.Find.MatchCase, ref _Index, ref _RowIndex, tsb_find_list.Text) == 3)
                {
                    dgv_main.CurrentCell = dgv_main.Rows[_RowIndex].Cells[_Index + 1];
                    bor_dgv_main_MoveScroll();
                }
                else
                {
                    SMB(0, 0, 0, "Can't find the text: '" + tsb_find_list.Text + "'");
                }
            }
        }

        private void tsb_settings_Click(object sender, EventArgs e)
        {
            // The dialog undoes this on closing.
            Enabled = false;
            tsmi_about.Enabled = false;
            tsmi_settings.Enabled = false;

            bor_FSettings _Settings = new bor_FSettings(this);
            _Settings.bor_RegEdit_ReadData();
            bor_PlaceOver(_Settings);
            _Settings.Show(this);
        }

        private void tsb_about_Click(object sender, EventArgs e)
        {
            // The dialog undoes this on closing.
            Enabled = false;
            tsmi_about.Enabled = false;

            bor_FAbout _About = new bor_FAbout(this);
            bor_PlaceOver(_About);
            _About.Show(this);
        }

        #endregion

        #region Grid

        /// <summary>
        /// Every value that reaches a cell, typed or written by the find dialog, goes into FileList
        /// at the same row and marks an unsaved change; a typed value that fails the check is
        /// refused with its message and the cell gets its old value back.
        /// </summary>
        private void dgv_main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.RowIndex >= FileList.Count)
            {
                return;
            }
            string _Value = Convert.ToString(dgv_main[e.ColumnIndex, e.RowIndex].Value);
            if (FileList[e.RowIndex][e.ColumnIndex - 1] == _Value)
            {
                return;
            }
            if (dgv_main.IsCurrentCellInEditMode && bor_CheckValue(e.ColumnIndex - 1, _Value) == false)
            {
                SMB(0, 0, 3, ((e.ColumnIndex == 3) ? TMessages._InvalidText : TMessages._InvalidNumber).Replace("%Value%", _Value).Replace("%Column%", dgv_main.Columns[e.ColumnIndex].HeaderText));
                dgv_main[e.ColumnIndex, e.RowIndex].Value = FileList[e.RowIndex][e.ColumnIndex - 1];
                return;
            }
            FileList[e.RowIndex][e.ColumnIndex - 1] = _Value;
            TSettings.VarSettings.bor_Main_SaveChange = true;
        }

        #endregion

        #region Tray and Exit

        private void bor_FMain_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                TSettings.General.MainWindowState = WindowState;
            }
            else if (TSettings.Tray.minimize_To_Tray)
            {
                bor_HideToTray();
            }
        }

        private void bor_HideToTray()
        {
            Hide();
            n_ico.Visible = true;
            if (TSettings.Tray.show_Balloon_Notifications_In_Tray)
            {
                n_ico.ShowBalloonTip(3000, TSettings.General.ProgramCaption, "The program keeps running in the tray.", ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// Shows the window again in the state it had before it went to the tray.
        /// </summary>
        private void bor_ShowFromTray()
        {
            // Showing the still minimized window raises Resize, which must not hide it again.
            Resize -= bor_FMain_Resize;
            Show();
            WindowState = TSettings.General.MainWindowState;
            Resize += bor_FMain_Resize;
            Activate();
            n_ico.Visible = TSettings.Tray.always_Show_Tray_Icon;
        }

        private void n_ico_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && TSettings.Tray.single_Click_On_Tray_Icon_to_Open)
            {
                bor_ShowFromTray();
            }
        }

        private void n_ico_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && TSettings.Tray.single_Click_On_Tray_Icon_to_Open == false)
            {
                bor_ShowFromTray();
            }
        }

        private void tsmi_exit_Click(object sender, EventArgs e)
        {
            TSettings.General.Close = true;
            Close();
        }

        /// <summary>
        /// The close box hides the window to the tray with "Close to tray", unless Exit was chosen;
        /// otherwise the exit and save questions may keep the program running.
        /// </summary>
        private void bor_FMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TSettings.General.CloseToTray && TSettings.General.Close == false)
            {
                e.Cancel = true;
                bor_HideToTray();
            }
            else if ((TSettings.General.ExitMessage && SMB(1, 1, 1, TMessages.SQuestion._Quit) == DialogResult.No) || bor_AskSave() == false)
            {
                e.Cancel = true;
                TSettings.General.Close = false;
            }
            else
            {
                // A tray icon still shown when the window closes keeps the process running.
                n_ico.Visible = false;
            }
        }

        #endregion

        #endregion
    }
}

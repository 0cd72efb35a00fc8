/*
 * Runs a two-tab find and replace dialog over the main form's monster table. It keeps the search
 * history, column choice and match options in TSettings.Find, which Load reads back and which stay
 * in step with the main form's toolbar combos. Searches go to TFindSystem with _MainForm.FileList;
 * a hit comes back as a row and field index, and the grid cell at column field + 1 becomes
 * current. Replace compares the FileList value, then writes the whole replacement into the
 * dgv_main cell, but only if the text passes the check for that field. The column combos hold
 * "All" followed by 28 fields, so combo index k means field k - 1 and grid column k.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MonsterEditor
{
    public partial class bor_FFind : Form
    {
        /// <summary>
        /// Main form whose FileList, dgv_main grid and toolbar find combos this dialog reads and
        /// drives. It stays null with the parameterless constructor; the history syncing and
        /// FormClosing test for that and skip the main form.
        /// </summary>
        private bor_FMain _MainForm = null;

        /// <summary>
        /// Built in Load rather than in the constructors, so bor_Replace_CheckValue can validate
        /// numeric replacements only after the form has loaded.
        /// </summary>
        private Regex bor_Regex = null;

        #region Formularische Funktionen

        /// <summary>
        /// Leaves _MainForm null; find, count and replace read _MainForm.FileList or dgv_main, so
        /// those actions need the other constructor.
        /// </summary>
        public bor_FFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding the main form before Load runs lets Load's syncing of history and column
        /// selection reach the main form's toolbar combos too.
        /// </summary>
        public bor_FFind(bor_FMain _f)
        {
            InitializeComponent();
            _MainForm = _f;
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Die "Message"-Funktion (Messagebox)
        /// </summary>
        private DialogResult SMB(IWin32Window _this, int _Caption, Int32 _Buttons, int _Icon, string _Text)
        {
            // Builds a message box from small codes: caption 0 is a message and 1 a question, and
            // any other value leaves the caption empty. For example SMB(this, 1, 1, 1, text) gives
            // the question caption, Yes/No buttons and the question icon, which Replace All uses
            // for its confirmation.
            String MC = string.Empty;

            switch (_Caption)
            {
                case 0: { MC = "[Message] MU MonsterEditor"; } break;
                case 1: { MC = "[Question] MU MonsterEditor"; } break;
            }

            MessageBoxButtons MB = MessageBoxButtons.OK;

            // Buttons 0, 1 and 2 give OK, Yes/No and Yes/No/Cancel; any other code keeps the OK
            // default set above.
            switch (_Buttons)
            {
                case 0: { MB = MessageBoxButtons.OK; } break;
                case 1: { MB = MessageBoxButtons.YesNo; } break;
                case 2: { MB = MessageBoxButtons.YesNoCancel; } break;
            }

            MessageBoxIcon MF = MessageBoxIcon.Asterisk;

            switch (_Icon)
            {
                case 0: { MF = MessageBoxIcon.Asterisk; } break;
                case 1: { MF = MessageBoxIcon.Question; } break;
                case 2: { MF = MessageBoxIcon.Warning; } break;
                case 3: { MF = MessageBoxIcon.Error; } break;
                default: { MF = MessageBoxIcon.Asterisk; } break;
            }

            // The pressed button is returned so callers such as b_r_replace_all_Click can test for
            // DialogResult.Yes.
            return MessageBox.Show(_this, _Text, MC, MB, MF);
        }

        #endregion

        #region Events

        private void bor_FFind_Load(object sender, EventArgs e)
        {
            // Both search-for combos are refilled from the same FindList in the same order, so
            // index i means the same term in FindList, cb_f_list and cb_r_list;
            // bor_ChangeFindIndex and bor_FindListAdd depend on this alignment.
            cb_f_list.Items.Clear();
            cb_r_list.Items.Clear();
            for (int i = 0; i < TSettings.Find.FindList.Count; i++)
            {
                cb_f_list.Items.Add(TSettings.Find.FindList[i]);
                cb_r_list.Items.Add(TSettings.Find.FindList[i]);
            }

            cb_r_replace_list.Items.Clear();
            for (int i = 0; i < TSettings.Find.ReplaceList.Count; i++)
            {
                cb_r_replace_list.Items.Add(TSettings.Find.ReplaceList[i]);
            }

            // Only the Find tab's boxes are set here; the Replace tab's boxes get the shared
            // options when tb_search switches to that tab.
            cb_f_mwwo.Checked = TSettings.Find.MatchWholeWordOnly;
            cb_f_mc.Checked = TSettings.Find.MatchCase;

            // Accepts 1 to 7 digits from the start to the absolute end; \z, unlike $, also rejects
            // a trailing newline, so "42" passes while "42" followed by a newline fails.
            bor_Regex = new Regex("^[0-9]{1,7}\\z");

            // Calling the TextChanged handlers directly sets each tab's button states from
            // whatever text the combos hold at this point, before the stored selections are
            // applied.
            cb_f_list_TextChanged(cb_f_list, new EventArgs());
            cb_r_list_TextChanged(cb_r_list, new EventArgs());

            // The saved history index is applied first, then the saved column; an index at or past
            // FindList's count is ignored by bor_ChangeFindIndex.
            bor_ChangeFindIndex(TSettings.Find.FindSelectIndex);
            bor_ChangeFindTypeIndex(TSettings.Find.FindTypeSelectIndex);
        }

        private void bor_FFind_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The options are taken from the tab showing at close. Both tabs write the same
            // TSettings fields whenever their boxes change, so this stores the visible pair last.
            TSettings.Find.MatchWholeWordOnly = (tb_search.SelectedIndex == 0) ? cb_f_mwwo.Checked : cb_r_mwwo.Checked;
            TSettings.Find.MatchCase = (tb_search.SelectedIndex == 0) ? cb_f_mc.Checked : cb_r_mc.Checked;

            if (_MainForm != null)
            {
                // Toolbar item 8 of the main form, its Find button, is enabled again when this
                // dialog closes.
                _MainForm.TSM.Items[8].Enabled = true;
            }
        }

        #endregion

        #region Key-Events

        /// <summary>
        /// F3 runs Find Next and Shift+F3 runs Find Previous, both only while Control and Alt are
        /// not held. KeyPreview is set on the form, so these keys arrive here even while a combo
        /// has focus.
        /// </summary>
        private void bor_FFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false)
            {
                if (e.Control == false && e.Alt == false)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F3:
                            {
                                // Testing Enabled makes F3 do nothing while the Find tab's text is
                                // empty. F3 always uses the Find tab's text and options, even
                                // while the Replace tab is shown.
                                if (b_f_next.Enabled == true)
                                {
                                    b_f_next_Click(b_f_next, new EventArgs());
                                }
                            }
                            break;
                    }
                }
            }
            else
            {
                if (e.Control == false && e.Alt == false)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.F3:
                            {
                                if (b_f_previous.Enabled == true)
                                {
                                    b_f_previous_Click(b_f_previous, new EventArgs());
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Escape closes the dialog on key release, and only with no modifier held; closing then
        /// runs bor_FFind_FormClosing.
        /// </summary>
        private void bor_FFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == false && e.Alt == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            Close();
                        }
                        break;
                }
            }
        }

        #endregion

        #region Find

        #region Event

        private void b_f_next_Click(object sender, EventArgs e)
        {
            // The term enters the history before the search. bor_FindListAdd leaves the type combo
            // alone, so the search still uses the column chosen in cb_f_type.
            bor_FindListAdd(cb_f_list.Text);
            bor_Find_Next(cb_f_mwwo.Checked, cb_f_mc.Checked, cb_f_type.SelectedIndex, cb_f_list.Text);
        }

        private void b_f_previous_Click(object sender, EventArgs e)
        {
            bor_FindListAdd(cb_f_list.Text);
            bor_Find_Previous(cb_f_mwwo.Checked, cb_f_mc.Checked, cb_f_type.SelectedIndex, cb_f_list.Text);
        }

        private void b_f_count_Click(object sender, EventArgs e)
        {
            // Counting does not add the term to the history, unlike Find Next and Previous.
            bor_Find_Count(cb_f_mwwo.Checked, cb_f_mc.Checked, cb_f_type.SelectedIndex, cb_f_list.Text);
        }

        private void b_f_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cb_f_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cb_f_list.Text) == false)
            {
                // Picking a stored term calls TFindSystem.Find_NullValues before it is used, as
                // bor_FindListAdd does when a new term enters the list.
                TFindSystem.Find_NullValues();

                TSettings.Find.FindSelectIndex = cb_f_list.SelectedIndex;
                // Setting the other combos raises their own SelectedIndexChanged handlers, which
                // call back into bor_ChangeFindIndex; its equality checks end that chain after one
                // round.
                bor_ChangeFindIndex(TSettings.Find.FindSelectIndex);
            }
        }

        private void cb_f_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == false && e.Alt == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        {
                            if (cb_f_list.Text != string.Empty)
                            {
                                bor_FindListAdd(cb_f_list.Text);
                                bor_Find_Next(cb_f_mwwo.Checked, cb_f_mc.Checked, cb_f_type.SelectedIndex, cb_f_list.Text);
                                // Selecting the whole text afterwards lets the next typed term
                                // replace it rather than add to it.
                                cb_f_list.SelectAll();
                            }
                        }
                        break;
                }
            }
        }

        private void cb_f_list_TextChanged(object sender, EventArgs e)
        {
            // Next, Previous and Count are enabled only while there is text, and the F3 shortcuts
            // test this state.
            if (cb_f_list.Text == string.Empty)
            {
                b_f_next.Enabled = false;
                b_f_previous.Enabled = false;
                b_f_count.Enabled = false;
            }
            else
            {
                b_f_next.Enabled = true;
                b_f_previous.Enabled = true;
                b_f_count.Enabled = true;
            }
        }

        private void cb_f_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored, then mirrored to the Replace tab's combo and the main form's type combo.
            // Changing cb_r_type fires its handler, which stores the same value and stops at the
            // equality checks.
            TSettings.Find.FindTypeSelectIndex = cb_f_type.SelectedIndex;
            bor_ChangeFindTypeIndex(TSettings.Find.FindTypeSelectIndex);
        }

        private void cb_f_mwwo_CheckedChanged(object sender, EventArgs e)
        {
            // Each option goes into the shared settings at once, so the Replace tab and the next
            // Load see it.
            TSettings.Find.MatchWholeWordOnly = cb_f_mwwo.Checked;
        }

        private void cb_f_mc_CheckedChanged(object sender, EventArgs e)
        {
            TSettings.Find.MatchCase = cb_f_mc.Checked;
        }

        private void tb_search_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the Find tab and 1 the Replace tab. The newly shown tab's boxes are
            // loaded from the shared settings, so both tabs show the same options; setting Checked
            // fires CheckedChanged, which writes the same values back.
            switch (tb_search.SelectedIndex)
            {
                case 0:
                    {
                        Text = "Find";
                        cb_f_mwwo.Checked = TSettings.Find.MatchWholeWordOnly;
                        cb_f_mc.Checked = TSettings.Find.MatchCase;
                    }
                    break;

                case 1:
                    {
                        Text = "Replace";
                        cb_r_mwwo.Checked = TSettings.Find.MatchWholeWordOnly;
                        cb_r_mc.Checked = TSettings.Find.MatchCase;
                    }
                    break;
            }
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Selects _Index in every search-for combo that differs from it. Example: with three
        /// history terms, _Index 3 is ignored, while _Index 1 selects the second term in cb_f_list,
        /// cb_r_list and the main form's tsb_find_list.
        /// </summary>
        private void bor_ChangeFindIndex(int _Index)
        {
            if (_Index < TSettings.Find.FindList.Count)
            {
                if (cb_f_list.SelectedIndex != _Index)
                {
                    cb_f_list.SelectedIndex = _Index;
                }
                if (cb_r_list.SelectedIndex != _Index)
                {
                    cb_r_list.SelectedIndex = _Index;
                }
                if (_MainForm != null && _MainForm.tsb_find_list.SelectedIndex != _Index)
                {
                    _MainForm.tsb_find_list.SelectedIndex = _Index;
                }
            }
        }

        /// <summary>
        /// Mirrors the column choice like bor_ChangeFindIndex, but without a range check; both
        /// dialog combos hold 29 entries, so 0 to 28 are valid there.
        /// </summary>
        private void bor_ChangeFindTypeIndex(int _Index)
        {
            if (cb_f_type.SelectedIndex != _Index)
            {
                cb_f_type.SelectedIndex = _Index;
            }
            if (cb_r_type.SelectedIndex != _Index)
            {
                cb_r_type.SelectedIndex = _Index;
            }
            if (_MainForm != null && _MainForm.tsb_find_type.SelectedIndex != _Index)
            {
                _MainForm.tsb_find_type.SelectedIndex = _Index;
            }
        }

        #endregion

        #endregion

        #region Replace

        #region Event

        private void b_r_next_Click(object sender, EventArgs e)
        {
            //Add Item to List
            bor_FindListAdd(cb_r_list.Text);

            // Same flow as the Find tab, but with the Replace tab's text, options and column.
            bor_Find_Next(cb_r_mwwo.Checked, cb_r_mc.Checked, cb_r_type.SelectedIndex, cb_r_list.Text);
        }

        private void b_r_previous_Click(object sender, EventArgs e)
        {
            //Add Item to List
            bor_FindListAdd(cb_r_list.Text);

            bor_Find_Previous(cb_r_mwwo.Checked, cb_r_mc.Checked, cb_r_type.SelectedIndex, cb_r_list.Text);
        }

        private void b_r_replace_Click(object sender, EventArgs e)
        {
            bool _ResultCheck = false;

            // An empty replacement is not added to the history but is still used below; it can
            // pass only for the name field, since the numeric check needs at least one digit.
            if (cb_r_replace_list.Text != string.Empty)
            {
                bor_ReplaceListAdd(cb_r_replace_list.Text);
            }

            // The grid's current cell, the one Find Next selected, is checked and replaced. With
            // "All" its own column gives the field; otherwise "Name" at combo 3 becomes field 2.
            DataGridViewCell _Cell = _MainForm.dgv_main.CurrentCell;
            int _Type = (cb_r_type.SelectedIndex == 0) ? ((_Cell != null) ? _Cell.ColumnIndex - 1 : -1) : (cb_r_type.SelectedIndex) - 1;
            // With no current cell nothing is replaced. Example: combo "HP" at index 5 gives field
            // 4, so a cell in row 7 is checked as FileList[7][4] and written to grid column 5.
            _ResultCheck = (_Cell != null) && bor_Replace(cb_r_mwwo.Checked, cb_r_mc.Checked, _Cell.RowIndex, _Type, cb_r_list.Text, cb_r_replace_list.Text);

            // The press moves on to the next hit only when nothing was replaced, whether from no
            // cell, no match or a rejected value; after a successful replace the current cell
            // stays where it is.
            if (_ResultCheck == false)
            {
                bor_Find_Next(cb_r_mwwo.Checked, cb_r_mc.Checked, cb_r_type.SelectedIndex, cb_r_list.Text);
            }
        }

        private void b_r_replace_all_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes to the confirmation.
            if (SMB(this, 1, 1, 1, TMessages.SQuestion._ReplaceAll) == DialogResult.Yes)
            {
                int _Value = 0;

                if (cb_r_replace_list.Text != string.Empty)
                {
                    bor_ReplaceListAdd(cb_r_replace_list.Text);
                }

                // The flag is the inverse of bor_Find_Next's: here false means all fields. For
                // "All", _Index is 0, the first field the loop in bor_Replace_All visits.
                bool _Type = (cb_r_type.SelectedIndex == 0) ? false : true;
                int _Index = (cb_r_type.SelectedIndex == 0) ? cb_r_type.SelectedIndex : (cb_r_type.SelectedIndex) - 1;

                // The argument order differs from bor_Find_Next: whole-word first, then the
                // all-or-one flag, then match case.
                _Value = bor_Replace_All(cb_r_mwwo.Checked, _Type, cb_r_mc.Checked, _Index, cb_r_list.Text, cb_r_replace_list.Text);

                // The count covers only replaced cells, so matches whose replacement fails the
                // field check are left out.
                SMB(this, 0, 0, 0, (_Value.ToString() + " items were replaced."));
            }
        }

        private void b_r_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cb_r_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cb_r_list.Text) == false)
            {
                TFindSystem.Find_NullValues();

                TSettings.Find.FindSelectIndex = cb_r_list.SelectedIndex;
                bor_ChangeFindIndex(TSettings.Find.FindSelectIndex);
            }
        }

        private void cb_r_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == false && e.Control == false && e.Alt == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        {
                            if (cb_r_list.Text != string.Empty)
                            {
                                bor_FindListAdd(cb_r_list.Text);
                                bor_Find_Next(cb_r_mwwo.Checked, cb_r_mc.Checked, cb_r_type.SelectedIndex, cb_r_list.Text);
                                cb_r_list.SelectAll();
                            }
                        }
                        break;
                }
            }
        }

        private void cb_r_list_TextChanged(object sender, EventArgs e)
        {
            // Replace and Replace All follow the search text only; an empty replacement combo
            // leaves them enabled.
            if (cb_r_list.Text == string.Empty)
            {
                b_r_next.Enabled = false;
                b_r_previous.Enabled = false;
                b_r_replace.Enabled = false;
                b_r_replace_all.Enabled = false;
            }
            else
            {
                b_r_next.Enabled = true;
                b_r_previous.Enabled = true;
                b_r_replace.Enabled = true;
                b_r_replace_all.Enabled = true;
            }
        }

        private void cb_r_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shares FindTypeSelectIndex with the Find tab, so a column picked here also shows
            // there.
            TSettings.Find.FindTypeSelectIndex = cb_r_type.SelectedIndex;
            bor_ChangeFindTypeIndex(TSettings.Find.FindTypeSelectIndex);
        }

        private void cb_r_mwwo_CheckedChanged(object sender, EventArgs e)
        {
            TSettings.Find.MatchWholeWordOnly = cb_r_mwwo.Checked;
        }

        private void cb_r_mc_CheckedChanged(object sender, EventArgs e)
        {
            TSettings.Find.MatchCase = cb_r_mc.Checked;
        }

        #endregion

        #region Funktion

        #region AddToList

        /// <summary>
        /// Adds a search term to the front of the history unless an entry already equals it
        /// exactly, with case counting, so "Orc" and "orc" are kept apart. Null or empty entries
        /// are skipped in the scan.
        /// </summary>
        private void bor_FindListAdd(string _Text)
        {
            bool _IsSame = false;

            string _String = string.Empty;
            for (int i = 0; i < TSettings.Find.FindList.Count; i++)
            {
                _String = TSettings.Find.FindList[i];

                if (_String != null && _String != string.Empty)
                {
                    if (_String == _Text)
                    {
                        _IsSame = true;
                        break;
                    }
                }
            }

            // A duplicate changes nothing, not even the selection, so the combos keep the entry
            // they show.
            if (_IsSame == false)
            {
                TFindSystem.Find_NullValues();

                // Inserting at 0 in the settings list and in every combo keeps the indexes
                // aligned, so FindSelectIndex names the same term everywhere.
                TSettings.Find.FindList.Insert(0, _Text);

                cb_f_list.Items.Insert(0, _Text);
                cb_r_list.Items.Insert(0, _Text);

                if (_MainForm != null)
                {
                    _MainForm.tsb_find_list.Items.Insert(0, _Text);
                }

                // This resets the stored column choice to "All" but does not update the type
                // combos; the new term, now at index 0, is selected in every list.
                TSettings.Find.FindTypeSelectIndex = 0;
                TSettings.Find.FindSelectIndex = 0;
                bor_ChangeFindIndex(TSettings.Find.FindSelectIndex);
            }
        }

        /// <summary>
        /// Same duplicate scan as bor_FindListAdd, but for ReplaceList and cb_r_replace_list only;
        /// it does not call Find_NullValues or touch the find settings.
        /// </summary>
        private void bor_ReplaceListAdd(string _Text)
        {
            bool _IsSame = false;

            string _String = string.Empty;
            for (int i = 0; i < TSettings.Find.ReplaceList.Count; i++)
            {
                _String = TSettings.Find.ReplaceList[i];

                if (_String != null && _String != string.Empty)
                {
                    if (_String == _Text)
                    {
                        _IsSame = true;
                        break;
                    }
                }
            }

            if (_IsSame == false)
            {
                TSettings.Find.ReplaceList.Insert(0, _Text);

                cb_r_replace_list.Items.Insert(0, _Text);
                // Selecting index 0 makes the combo's text the stored term.
                cb_r_replace_list.SelectedIndex = 0;
            }
        }

        #endregion

        #region FindSystem

        #region Find

        /// <summary>
        /// Converts the combo index to TFindSystem's form: _Type true with field 0 for "All", or
        /// false with field ColumnIndex - 1. Find_Next fills _Index and _RowIndex by reference with
        /// the hit's field and row, and only a result of 3 counts as found.
        /// </summary>
        private void bor_Find_Next(bool _CheckExact, bool _CheckRegister, int ColumnIndex, string _FindText)
        {
            int _IsResult = 0;

            int _RowIndex = 0;
            bool _Type = (ColumnIndex == 0) ? true : false;
            int _Index = (ColumnIndex == 0) ? 0 : (ColumnIndex) - 1;

            _IsResult = TFindSystem.Find_Next(_MainForm.FileList, _Type, _CheckExact, _CheckRegister, ref _Index, ref _RowIndex, _FindText);

            if (_IsResult == 3)
            {
                // Grid columns are field + 1, and FileList rows match grid rows by index. Example:
                // a hit in row 4, field 2 selects Rows[4].Cells[3]; the main form's
                // bor_dgv_main_MoveScroll is called next.
                _MainForm.dgv_main.CurrentCell = _MainForm.dgv_main.Rows[_RowIndex].Cells[_Index + 1];
                _MainForm.bor_dgv_main_MoveScroll();
            }
            else
            {
                // Any other result reports the term as not found and leaves the current cell
                // unchanged.
                SMB(this, 0, 0, 0, ("Can't find the text: '" + _FindText + "'"));
            }
        }

        /// <summary>
        /// Same conversion and cell selection as bor_Find_Next, but the search goes through
        /// TFindSystem.Find_Previous.
        /// </summary>
        private void bor_Find_Previous(bool _CheckExact, bool _CheckRegister, int ColumnIndex, string _FindText)
        {
            int _IsResult = 0;

            int _RowIndex = 0;
            bool _Type = (ColumnIndex == 0) ? true : false;
            int _Index = (ColumnIndex == 0) ? 0 : (ColumnIndex) - 1;

            _IsResult = TFindSystem.Find_Previous(_MainForm.FileList, _Type, _CheckExact, _CheckRegister, ref _Index, ref _RowIndex, _FindText);

            if (_IsResult == 3)
            {
                _MainForm.dgv_main.CurrentCell = _MainForm.dgv_main.Rows[_RowIndex].Cells[_Index + 1];
                _MainForm.bor_dgv_main_MoveScroll();
            }
            else
            {
                SMB(this, 0, 0, 0, ("Can't find the text: '" + _FindText + "'"));
            }
        }

        private void bor_Find_Count(bool _CheckExact, bool _CheckRegister, int ColumnIndex, string _FindText)
        {
            bool _Type = (ColumnIndex == 0) ? true : false;
            int _Index = (ColumnIndex == 0) ? 0 : (ColumnIndex) - 1;

            // _Index goes by value here, since a count needs no hit position; the dialog shows the
            // number even when it is zero.
            int _FindCount = TFindSystem.Find_Count(_MainForm.FileList, _Type, _CheckExact, _CheckRegister, _Index, _FindText);

            SMB(this, 0, 0, 0, (_FindCount.ToString() + " items were found."));
        }

        #endregion

        #region Replace

        /// <summary>
        /// Replaces one grid cell only when the FileList value matches and the replacement passes
        /// bor_Replace_CheckValue for that field. The result tells b_r_replace_Click whether to
        /// search on.
        /// </summary>
        private bool bor_Replace(bool _CheckType, bool _RegisterType, int _RowIndex, int _ColumnIndex, string _FindText, string _ReplaceText)
        {
            bool _IsResult = false;

            if (bor_Replace_Check(_CheckType, _RegisterType, _RowIndex, _ColumnIndex, _FindText))
            {
                if (bor_Replace_CheckValue(_ColumnIndex, _ReplaceText))
                {
                    _IsResult = true;
                    // The whole cell becomes the replacement, in substring mode too: replacing
                    // "ab" with "Wolf" in "Crab" yields "Wolf", not "CrWolf".
                    _MainForm.dgv_main.Rows[_RowIndex].Cells[_ColumnIndex + 1].Value = _ReplaceText;
                }
            }

            return _IsResult;
        }

        /// <summary>
        /// Returns the number of cells replaced. _CheckType picks whole-field equality over
        /// substring search, _FindType false scans every field from _ColumnIndex on, and
        /// _RegisterType false compares in lower case.
        /// </summary>
        private int bor_Replace_All(bool _CheckType, bool _FindType, bool _RegisterType, int _ColumnIndex, string _FindText, string _ReplaceText)
        {
            int _StringFound = 0;

            string _String = string.Empty;

            if (_RegisterType == false)
            {
                // The search text is lowered once here; each field value is lowered inside the
                // loops before the comparison.
                _FindText = _FindText.ToLower();
            }

            // With "All" the loop starts at _ColumnIndex and runs through field 27; it starts at 0
            // because "All" maps to index 0. As with single Replace, a match is replaced and
            // counted only where the replacement passes its field's check.
            if (_FindType == false)
            {
                //Gesamter Columns-Index Durchlauf
                for (; _ColumnIndex < 28; _ColumnIndex++)
                {
                    //Exaktes finden
                    if (_CheckType == true)
                    {
                        // Rows are read from FileList and written to the grid row with the same
                        // index; null or empty fields are skipped and never replaced.
                        for (int i = 0; i < _MainForm.FileList.Count; i++)
                        {
                            _String = _MainForm.FileList[i][_ColumnIndex];

                            if (_String != null && _String != string.Empty)
                            {
                                if (_RegisterType == false)
                                {
                                    _String = _String.ToLower();
                                }
                                // Example: with "All", whole-field mode and replacement "abc",
                                // matching fields are replaced only in field 2, because every
                                // other field needs digits.
                                if (_String == _FindText && bor_Replace_CheckValue(_ColumnIndex, _ReplaceText))
                                {
                                    _StringFound++;
                                    _MainForm.dgv_main.Rows[i].Cells[_ColumnIndex + 1].Value = _ReplaceText;
                                }

                                _String = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < _MainForm.FileList.Count; i++)
                        {
                            _String = _MainForm.FileList[i][_ColumnIndex];

                            if (_String != null && _String != string.Empty)
                            {
                                if (_RegisterType == false)
                                {
                                    _String = _String.ToLower();
                                }
                                // In substring mode any field containing the text is replaced as a
                                // whole, so searching "1" with replacement "5" turns both "1" and
                                // "150" into "5".
                                if (_String.Contains(_FindText) == true && bor_Replace_CheckValue(_ColumnIndex, _ReplaceText))
                                {
                                    _StringFound++;
                                    _MainForm.dgv_main.Rows[i].Cells[_ColumnIndex + 1].Value = _ReplaceText;
                                }

                                _String = string.Empty;
                            }
                        }
                    }
                }
            }
            else
            {
                //Exaktes finden
                if (_CheckType == true)
                {
                    // Single-field branch: _ColumnIndex stays fixed at the chosen field and only
                    // that field is scanned in each row.
                    for (int i = 0; i < _MainForm.FileList.Count; i++)
                    {
                        _String = _MainForm.FileList[i][_ColumnIndex];

                        if (_String != null && _String != string.Empty)
                        {
                            if (_RegisterType == false)
                            {
                                _String = _String.ToLower();
                            }
                            if (_String == _FindText && bor_Replace_CheckValue(_ColumnIndex, _ReplaceText))
                            {
                                _StringFound++;
                                _MainForm.dgv_main.Rows[i].Cells[_ColumnIndex + 1].Value = _ReplaceText;
                            }

                            _String = string.Empty;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _MainForm.FileList.Count; i++)
                    {
                        _String = _MainForm.FileList[i][_ColumnIndex];

                        if (_String != null && _String != string.Empty)
                        {
                            if (_RegisterType == false)
                            {
                                _String = _String.ToLower();
                            }
                            if (_String.Contains(_FindText) == true && bor_Replace_CheckValue(_ColumnIndex, _ReplaceText))
                            {
                                _StringFound++;
                                _MainForm.dgv_main.Rows[i].Cells[_ColumnIndex + 1].Value = _ReplaceText;
                            }

                            _String = string.Empty;
                        }
                    }
                }
            }

            return _StringFound;
        }

        #endregion

        #region Check

        /// <summary>
        /// Tests the stored FileList value, not the grid cell, for one row and field. "Match whole
        /// word only" arrives as _CheckType and means the entire field equals the text; otherwise
        /// any substring counts. A null or empty field never matches.
        /// </summary>
        private bool bor_Replace_Check(bool _CheckType, bool _RegisterType, int _RowIndex, int _ColumnIndex, string _FindText)
        {
            bool _IsResult = false;

            string _String = string.Empty;

            // Both sides are lowered when case is ignored, so "Dragon" and "dRAGON" compare equal.
            if (_RegisterType == false)
            {
                _FindText = _FindText.ToLower();
            }

            //Exaktes finden
            if (_CheckType == true)
            {
                _String = _MainForm.FileList[_RowIndex][_ColumnIndex];

                if (_String != null && _String != string.Empty)
                {
                    if (_RegisterType == false)
                    {
                        _String = _String.ToLower();
                    }
                    if (_String == _FindText)
                    {
                        _IsResult = true;
                    }
                }
            }
            else
            {
                _String = _MainForm.FileList[_RowIndex][_ColumnIndex];

                if (_String != null && _String != string.Empty)
                {
                    if (_RegisterType == false)
                    {
                        _String = _String.ToLower();
                    }
                    if (_String.Contains(_FindText) == true)
                    {
                        _IsResult = true;
                    }
                }
            }

            return _IsResult;
        }

        private bool bor_Replace_CheckValue(int _ColumnIndex, string _Text)
        {
            bool _IsResult = false;

            //String
            if (_ColumnIndex == 2)
            {
                // The name field accepts any text without a double quote or "//", so an empty name
                // passes; for example Red Dragon passes while Red "Dragon" fails.
                if (_Text.Contains("\"") == false && _Text.Contains("//") == false)
                {
                    _IsResult = true;
                }
            }
            //Nummern
            else
            {
                // All other fields are numeric: bor_Regex matches 1 to 7 digits, the values a file
                // may hold, so an empty string, "12345678", "-5" or "1.5" fail.
                if (bor_Regex.Match(_Text).Success == true)
                {
                    _IsResult = true;
                }
            }

            return _IsResult;
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }
}

/*
 * Edits the tray and interface options in a dialog that mirrors the shared TSettings values and
 * stores them as integer flags under the current user's registry key. On load, bor_WriteData
 * copies TSettings into the checkboxes. OK and Apply copy them back through bor_ReadData, which
 * also pushes TopMost and tray-icon visibility to the main form, and then write every flag with
 * bor_RegEdit_WriteData. Changing any option checkbox re-enables Apply. Deleting the saved
 * settings removes the registry subtree and clears _WriteInRegEdit, so a later OK or Apply stores
 * nothing. Closing re-enables the main form and its first two tray menu items.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MonsterEditor
{
    /// <summary>Class &lt;bor_FSettings&gt;.</summary>
    public partial class bor_FSettings : Form
    {
        #region Variables & Declarations

        /// <summary>
        /// Main form whose tray icon, tray menu, TopMost and Enabled state this dialog changes. It
        /// is null after the parameterless constructor, and Load and FormClosing then skip their
        /// main-form steps.
        /// </summary>
        private bor_FMain               _MainForm;
        /// <summary>
        /// While false, OK and Apply skip both copying the boxes into TSettings and writing the
        /// registry. It becomes false only after a confirmed deletion.
        /// </summary>
        private bool                    _WriteInRegEdit = true;

        #endregion
        #region Constructor

        /// <summary>Class Constructor.</summary>
        public bor_FSettings()     // FOR WINFORM DESIGNER
        {
            InitializeComponent();
        }

        /// <summary>Class Constructor.</summary>
        public bor_FSettings(bor_FMain _f)
        {
            InitializeComponent();

            _MainForm = _f;
        }

        #endregion

        #region Events

        private void bor_FSettings_Load(object sender, EventArgs e)
        {
            // Each assignment that actually changes a box fires its CheckedChanged handler, which
            // enables Apply. That is why Apply is disabled again at the end of Load.
            bor_WriteData();

            Text = TSettings.General.ProgramCaption;

            // These handlers are called directly because CheckedChanged fires only on a change.
            // For example, if always_Show_Tray_Icon is false, setting false over the designer's
            // false fires nothing, and only this call disables and unchecks cb_sbnit.
            cb_dss_CheckedChanged(cb_dss, new EventArgs());
            cb_asti_CheckedChanged(cb_asti, new EventArgs());
            b_apply.Enabled = false;

            // When the icon is not always shown, it is shown while the dialog is open; FormClosing
            // hides it again if the main form is visible.
            if ((_MainForm != null ) && (!TSettings.Tray.always_Show_Tray_Icon))
            {
                _MainForm.n_ico.Visible = true;
            }
        }

        private void bor_FSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_MainForm != null)
            {
                // The tray menu items are re-enabled by index, so reordering that menu changes
                // which items this touches.
                _MainForm.cms_ico.Items[0].Enabled = true;
                _MainForm.cms_ico.Items[1].Enabled = true;

                if (!TSettings.Tray.always_Show_Tray_Icon)
                {
                    // With always-show off, the icon stays visible only while the main form is
                    // hidden, for example after minimizing to the tray.
                    _MainForm.n_ico.Visible = (_MainForm.Visible) ? false : true;
                }

                _MainForm.Enabled = true;
            }
        }

        private void bor_FSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the dialog; Shift+Escape and similar are ignored.
            // KeyPreview, set in the designer, routes keys here before the focused control.
            if (e.Shift == false && e.Control == false && e.Alt == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            Close();

                            break;
                        }
                }
            }
        }

        private void b_ok_Click(object sender, EventArgs e)
        {
            // FormClosing saves nothing, so Cancel, Escape and OK after deletion all close without
            // storing changes.
            if (_WriteInRegEdit)
            {
                bor_ReadData();
                bor_RegEdit_WriteData();
            }

            Close();
        }

        private void b_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Apply saves the same way as OK, and likewise not after saved settings are deleted, but
        /// leaves the dialog open; Apply stays disabled until another checkbox changes.
        /// </summary>
        private void b_apply_Click(object sender, EventArgs e)
        {
            b_apply.Enabled = false;

            if (_WriteInRegEdit)
            {
                bor_ReadData();
                bor_RegEdit_WriteData();
            }

            Focus();
        }

        /// <summary>
        /// Maps small codes to a caption, button set and icon for a message box owned by this
        /// dialog. An unknown caption code leaves the caption empty, an unknown button code falls
        /// back to OK, and an unknown icon code to Asterisk. For example, SMB(1, 1, 2, text) gives
        /// the question caption, Yes/No and Exclamation.
        /// </summary>
        private DialogResult SMB(int _Caption, int _Buttons, int _Icon, string _Text)
        {
            string SMB_Caption = string.Empty;

            switch (_Caption)
            {
                case 0: { SMB_Caption = "[Message] MU MonsterEditor"; break; }
                case 1: { SMB_Caption = "[Question] MU MonsterEditor"; break; }
            }

            MessageBoxButtons MyMessageBoxButtons = MessageBoxButtons.OK;

            switch (_Buttons)
            {
                case 0: { MyMessageBoxButtons = MessageBoxButtons.OK; break; }
                case 1: { MyMessageBoxButtons = MessageBoxButtons.YesNo; break; }
            }

            MessageBoxIcon MyMessageBoxIcon = MessageBoxIcon.Asterisk;

            switch (_Icon)
            {
                case 0: { MyMessageBoxIcon = MessageBoxIcon.Asterisk; break; }
                case 1: { MyMessageBoxIcon = MessageBoxIcon.Question; break; }
                case 2: { MyMessageBoxIcon = MessageBoxIcon.Exclamation; break; }
                case 3: { MyMessageBoxIcon = MessageBoxIcon.Hand; break; }
                default: { MyMessageBoxIcon = MessageBoxIcon.Asterisk; break; }
            }

            return MessageBox.Show(this, _Text, SMB_Caption, MyMessageBoxButtons, MyMessageBoxIcon);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any nonzero stored value checks its box and 0 unchecks it. The error text in _Exception
        /// is never inspected. The method is public and is not called from this dialog.
        /// </summary>
        public void bor_RegEdit_ReadData()
        {
            int _Value = 0;
            string _Exception = string.Empty;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_ExitDialog", out _Value, out _Exception);
            // _Value is reused; each GetValue call assigns it again through its out parameter
            // before the next box is set.
            cb_scdoe.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_CloseDialog", out _Value, out _Exception);
            cb_scdoc.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_TopMost", out _Value, out _Exception);
            cb_topmost.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_CloseToTray", out _Value, out _Exception);
            cb_ctt.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_AlwaysShowIconInTray", out _Value, out _Exception);
            cb_asti.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_ShowMessageInTray", out _Value, out _Exception);
            cb_sbnit.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_MinimizeToTray", out _Value, out _Exception);
            cb_mtt.Checked = (_Value == 0) ? false : true;

            TRegistry.GetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_TrayClick", out _Value, out _Exception);
            cb_scotito.Checked = (_Value == 0) ? false : true;
        }

        /// <summary>
        /// Each box is stored as 1 or 0 through Convert.ToInt32(bool). _Exception is overwritten by
        /// every call and never checked, so a failed write goes unnoticed.
        /// </summary>
        private void bor_RegEdit_WriteData()
        {
            string _Exception = string.Empty;

            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_ExitDialog", Convert.ToInt32(cb_scdoe.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_CloseDialog", Convert.ToInt32(cb_scdoc.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_TopMost", Convert.ToInt32(cb_topmost.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_CloseToTray", Convert.ToInt32(cb_ctt.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_AlwaysShowIconInTray", Convert.ToInt32(cb_asti.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_ShowMessageInTray", Convert.ToInt32(cb_sbnit.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_MinimizeToTray", Convert.ToInt32(cb_mtt.Checked), out _Exception);
            TRegistry.SetValue(TRegistry.HKEY.CURRENT_USER, @"Software\Contoso\MUMonsterEditor", "Contoso_MME_TrayClick", Convert.ToInt32(cb_scotito.Checked), out _Exception);
        }

        public void bor_ReadData()
        {
            TSettings.General.ExitMessage       = cb_scdoe.Checked;
            TSettings.General.CloseMessage      = cb_scdoc.Checked;
            // TopMost goes straight to the main form and is not kept in TSettings.
            _MainForm.TopMost                   = cb_topmost.Checked;
            TSettings.General.CloseToTray       = cb_ctt.Checked;

            TSettings.Tray.always_Show_Tray_Icon                 = cb_asti.Checked;
            // Only turning the option on shows the icon here. Turning it off leaves the icon to
            // FormClosing, which hides it when the main form is visible.
            if (cb_asti.Checked) _MainForm.n_ico.Visible = cb_asti.Checked;
            TSettings.Tray.show_Balloon_Notifications_In_Tray    = cb_sbnit.Checked;
            TSettings.Tray.minimize_To_Tray                      = cb_mtt.Checked;
            TSettings.Tray.single_Click_On_Tray_Icon_to_Open     = cb_scotito.Checked;
        }

        /// <summary>
        /// Copies the shared settings into the checkboxes, the opposite direction from
        /// bor_ReadData. cb_topmost is not among them.
        /// </summary>
        public void bor_WriteData()
        {
            cb_scdoe.Checked        = TSettings.General.ExitMessage;
            cb_scdoc.Checked        = TSettings.General.CloseMessage;
            cb_ctt.Checked          = TSettings.General.CloseToTray;

            cb_asti.Checked         = TSettings.Tray.always_Show_Tray_Icon;
            cb_sbnit.Checked        = TSettings.Tray.show_Balloon_Notifications_In_Tray;
            cb_mtt.Checked          = TSettings.Tray.minimize_To_Tray;
            cb_scotito.Checked      = TSettings.Tray.single_Click_On_Tray_Icon_to_Open;
        }

        #endregion

        #region Change

        /// <summary>
        /// Every checkbox except cb_dss enables Apply on a change, including changes made by code
        /// during Load.
        /// </summary>
        private void cb_scdoe_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        private void cb_scdoc_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        private void cb_topmost_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        #endregion

        #region Delete Saved Settings

        private void cb_dss_CheckedChanged(object sender, EventArgs e)
        {
            // Deleting therefore takes two steps: tick this box, then press the button.
            b_delRegEdit.Enabled = (cb_dss.Checked) ? true : false;
        }

        private void b_delRegEdit_Click(object sender, EventArgs e)
        {
            // Unticking disables b_delRegEdit again through cb_dss_CheckedChanged, whether or not
            // the user then confirms.
            cb_dss.Checked = false;

            if (SMB(1, 1, 2, TMessages.SQuestion._ClearRegEdit) == DialogResult.Yes)
            {
                // From here on OK and Apply do not write; Cancel is disabled, and Apply until a
                // checkbox turns it on again, so OK closes without saving.
                _WriteInRegEdit = false;

                // Deletion can happen once per dialog, since the checkbox that arms the button
                // stays disabled.
                cb_dss.Enabled = false;

                RegistryKey regKeyAppRoot = null, regKeyApp = null;

                try
                {
                    // The parent key is opened writable because DeleteSubKeyTree is called on it.
                    // If it is missing, OpenSubKey returns null and nothing is deleted.
                    regKeyAppRoot = Registry.CurrentUser.OpenSubKey(@"Software\Contoso", true);

                    // DeleteSubKeyTree throws if the key is missing, hence the existence check,
                    // whose key is closed again; any exception is ignored, and the other steps
                    // still run.
                    if (regKeyAppRoot != null) regKeyApp = regKeyAppRoot.OpenSubKey("MUMonsterEditor");
                    if (regKeyApp != null) { regKeyApp.Close(); regKeyAppRoot.DeleteSubKeyTree("MUMonsterEditor"); }
                }
                catch (Exception) { }
                finally { if (regKeyAppRoot != null) regKeyAppRoot.Close(); }

                b_cancel.Enabled = false;
                b_apply.Enabled = false;
            }
        }

        #endregion

        #region Change

        private void cb_ctt_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        private void cb_asti_CheckedChanged(object sender, EventArgs e)
        {
            // Balloon notifications depend on always showing the icon. Unchecking clears cb_sbnit,
            // which fires its own handler as well.
            b_apply.Enabled = true;

            if (cb_asti.Checked)
            {
                cb_sbnit.Enabled = true;
            }
            else
            {
                cb_sbnit.Enabled = false;
                cb_sbnit.Checked = false;
            }
        }

        private void cb_sbnit_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        private void cb_mtt_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        private void cb_scotito_CheckedChanged(object sender, EventArgs e)
        {
            b_apply.Enabled = true;
        }

        #endregion
    }
}

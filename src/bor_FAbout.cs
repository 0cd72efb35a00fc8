/*
 * Fills the read-only about text box once, when the dialog loads, and keeps the main form's tray
 * icon in step with the dialog. While the dialog is open, Load shows the tray icon if it is not
 * set to be always shown. When the dialog closes, FormClosing re-enables the main form and the
 * first item of its tray context menu. It also sets the tray icon's visibility again. The Close
 * button and a bare Escape key both close through Close(), so they share that restore step.
 */
using System;
using System.Windows.Forms;

namespace MonsterEditor
{
    public partial class bor_FAbout : Form
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used; Load and FormClosing then skip
        /// every main-form update.
        /// </summary>
        private bor_FMain _MainForm;

        public bor_FAbout()
        {
            InitializeComponent();
        }

        public bor_FAbout(bor_FMain _f)
        {
            InitializeComponent();
            // Init
            _MainForm = _f;
            // Runs after InitializeComponent, so it replaces the caption set by the designer code.
            this.Text = TSettings.General.ProgramCaption;
        }

        private void bor_FAbout_Load(object sender, EventArgs e)
        {
            // The whole text is built in this string first and then added to the box with one
            // AppendText call.
            string _About = String.Empty;

            // Name
            _About += "# Name: MU MonsterEditor" + Environment.NewLine;
            // Version
            _About += "# Version: " + TSettings.General.FileVersion + Environment.NewLine;
            // Date
            _About += "# Creation date: " + TSettings.General.CreationDate + Environment.NewLine;
            // Team
            _About += "# Team: Northwind Crew (NWC)" + Environment.NewLine;
            // Developer
            _About += "# Teammates: Alex, Kim, Robin, Sam, Taylor" + Environment.NewLine;
            // Bare newlines like this one put blank lines between sections.
            _About += Environment.NewLine;
            // Program License
            _About += "# License: Freeware" + Environment.NewLine;
            // Program Language
            _About += "# Language: English" + Environment.NewLine;
            _About += Environment.NewLine;
            // Program Requirements
            _About += "# Requirements:" + Environment.NewLine;
            _About += "- Microsoft .NET Framework 2.0" + Environment.NewLine;
            _About += "- 50 Mb free" + Environment.NewLine;
            _About += Environment.NewLine;
            // Program Site
            _About += "# Web Site: http://forum.example/" + Environment.NewLine;

            _About += "# Head forum: http://forum.example/forums/" + Environment.NewLine;
            _About += "# Web Site(NWC): http://team.example/" + Environment.NewLine;
            _About += Environment.NewLine;
            _About += ("# Main feature: Editing of a configuration file of monsters." + Environment.NewLine);
            // Program abilities
            _About += ("# Description: The given program can be used for editing the stats of Monsters and NPCs in MuOnline servers." + Environment.NewLine);
            // Предупреждение
            _About += " - Before beginning work, we advise to make a backup copy of the file, in order to prevent undesirable results after editing.";
            // The backup warning line above has no newline of its own, so the first newline here
            // ends it and the second leaves a blank line.
            _About += Environment.NewLine + Environment.NewLine;
            _About += "# Development Leader: Alex[NWC]" + Environment.NewLine;
            _About += "# Project Coordinator: Kim[NWC]" + Environment.NewLine;

            _About += "# Beta Testers: Jordan[TG1], Casey[TG1], Morgan[TG2], Riley[TG3]" + Environment.NewLine;
            _About += Environment.NewLine;
            // Информация для связи
            _About += "# Contact Information:" + Environment.NewLine;
            _About += "- ICQ: '000000000'" + Environment.NewLine;
            _About += "- MSN: 'contact@team.example'" + Environment.NewLine;
            _About += "- Email: 'info@forum.example' or 'dev@team.example'" + Environment.NewLine;
            _About += Environment.NewLine;
            // Remark
            _About += "# Important!" + Environment.NewLine;
            _About += "- We are not responsible for any case of shutdown the program in illegal way." + Environment.NewLine;
            _About += Environment.NewLine;
            
            // The text ends with this marker and no newline after it.
            _About += ("***");
            // Информация о Программе
            this.tb_about.AppendText(_About);

            // Показать иконку в трее, если скрыта
            if (_MainForm != null && !TSettings.Tray.always_Show_Tray_Icon)
                this._MainForm.n_ico.Visible = true;
        }

        private void bor_FAbout_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tray icon is reset only when the always-show setting is off. It ends up visible
            // only while the main form is hidden: a hidden main form gives true and a visible one
            // gives false.
            if (_MainForm != null)
            {
                // Включить главную форму
                _MainForm.Enabled = true;
                // Включить в контекстном меню - 'О Программе'
                _MainForm.cms_ico.Items[0].Enabled = true;
                // Скрыть иконку в трее
                if (!TSettings.Tray.always_Show_Tray_Icon)
                    _MainForm.n_ico.Visible = _MainForm.Visible ? false : true;
            }
        }

        private void bor_FAbout_KeyDown(object sender, KeyEventArgs e)
        {
            // Any held modifier makes the key be ignored; Shift+Escape, for example, does nothing.
            // Since KeyPreview is on, the form gets keys even while the text box has focus.
            if (e.Shift || e.Control || e.Alt)
                return;

            switch (e.KeyCode)
            {
                // Закрытие формы
                case Keys.Escape:
                    // Close raises FormClosing, so Escape restores the main form the same way the
                    // Close button does.
                    Close();
                    break;
            }//switch
        }

        /// <summary>
        /// Goes through the same Close path as Escape, so FormClosing runs its main-form restore
        /// here too.
        /// </summary>
        private void b_close_Click(object sender, EventArgs e)
        {
            // Close Form
            this.Close();
        }

    }//partial
}//namespace

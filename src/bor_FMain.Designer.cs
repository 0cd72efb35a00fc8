namespace MonsterEditor
{
    partial class bor_FMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bor_FMain));
            this.TSM = new System.Windows.Forms.ToolStrip();
            this.tsb_open = new System.Windows.Forms.ToolStripButton();
            this.tsb_save = new System.Windows.Forms.ToolStripButton();
            this.tsb_saveas = new System.Windows.Forms.ToolStripButton();
            this.tsb_close = new System.Windows.Forms.ToolStripButton();
            this.tss_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_delete = new System.Windows.Forms.ToolStripButton();
            this.tsb_comment = new System.Windows.Forms.ToolStripButton();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_find = new System.Windows.Forms.ToolStripButton();
            this.tsb_find_list = new System.Windows.Forms.ToolStripComboBox();
            this.tsb_find_type = new System.Windows.Forms.ToolStripComboBox();
            this.tss_3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_settings = new System.Windows.Forms.ToolStripButton();
            this.tsb_about = new System.Windows.Forms.ToolStripButton();
            this.dgv_main = new System.Windows.Forms.DataGridView();
            this.dgv_c_comment = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tb_log = new System.Windows.Forms.TextBox();
            this.n_ico = new System.Windows.Forms.NotifyIcon(this.components);
            this.cms_ico = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_settings = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_ico = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ofd_main = new System.Windows.Forms.OpenFileDialog();
            this.sfd_main = new System.Windows.Forms.SaveFileDialog();
            this.TSM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).BeginInit();
            this.cms_ico.SuspendLayout();
            this.SuspendLayout();
            // 
            // TSM
            // 
            this.TSM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_open,
            this.tsb_save,
            this.tsb_saveas,
            this.tsb_close,
            this.tss_1,
            this.tsb_delete,
            this.tsb_comment,
            this.tss_2,
            this.tsb_find,
            this.tsb_find_list,
            this.tsb_find_type,
            this.tss_3,
            this.tsb_settings,
            this.tsb_about});
            this.TSM.Location = new System.Drawing.Point(0, 0);
            this.TSM.Name = "TSM";
            this.TSM.Size = new System.Drawing.Size(884, 25);
            this.TSM.TabIndex = 0;
            // 
            // tsb_open
            // 
            this.tsb_open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_open.Name = "tsb_open";
            this.tsb_open.Text = "Open";
            this.tsb_open.Click += new System.EventHandler(this.tsb_open_Click);
            // 
            // tsb_save
            // 
            this.tsb_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_save.Name = "tsb_save";
            this.tsb_save.Text = "Save";
            this.tsb_save.Click += new System.EventHandler(this.tsb_save_Click);
            // 
            // tsb_saveas
            // 
            this.tsb_saveas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_saveas.Name = "tsb_saveas";
            this.tsb_saveas.Text = "Save As";
            this.tsb_saveas.Click += new System.EventHandler(this.tsb_saveas_Click);
            // 
            // tsb_close
            // 
            this.tsb_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_close.Name = "tsb_close";
            this.tsb_close.Text = "Close";
            this.tsb_close.Click += new System.EventHandler(this.tsb_close_Click);
            // 
            // tsb_delete
            // 
            this.tsb_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_delete.Name = "tsb_delete";
            this.tsb_delete.Text = "Delete Row";
            this.tsb_delete.Click += new System.EventHandler(this.tsb_delete_Click);
            // 
            // tsb_comment
            // 
            this.tsb_comment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_comment.Name = "tsb_comment";
            this.tsb_comment.Text = "Comment";
            this.tsb_comment.Click += new System.EventHandler(this.tsb_comment_Click);
            // 
            // tsb_find
            // 
            this.tsb_find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_find.Name = "tsb_find";
            this.tsb_find.Text = "Find";
            this.tsb_find.Click += new System.EventHandler(this.tsb_find_Click);
            // 
            // tsb_find_list
            // 
            this.tsb_find_list.Name = "tsb_find_list";
            this.tsb_find_list.Size = new System.Drawing.Size(150, 25);
            this.tsb_find_list.SelectedIndexChanged += new System.EventHandler(this.tsb_find_list_SelectedIndexChanged);
            this.tsb_find_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsb_find_list_KeyDown);
            // 
            // tsb_find_type
            // 
            this.tsb_find_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsb_find_type.Items.AddRange(new object[] {
            "All",
            "Index",
            "Rate",
            "Name",
            "Level",
            "HP",
            "MP",
            "Min Damage",
            "Max Damage",
            "Defence",
            "Magic Defence",
            "Attack Rate",
            "Defence Rate",
            "Move Range",
            "Attack Type",
            "Attack Range",
            "View Range",
            "Move Speed",
            "Attack Speed",
            "Regen Time",
            "Attribute",
            "Item Rate",
            "Money Rate",
            "Max Item",
            "Resist Wind",
            "Resist Poison",
            "Resist Ice",
            "Resist Lighting",
            "Resist Fire"});
            this.tsb_find_type.Name = "tsb_find_type";
            this.tsb_find_type.Size = new System.Drawing.Size(121, 25);
            this.tsb_find_type.SelectedIndexChanged += new System.EventHandler(this.tsb_find_type_SelectedIndexChanged);
            // 
            // tsb_settings
            // 
            this.tsb_settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_settings.Name = "tsb_settings";
            this.tsb_settings.Text = "Settings";
            this.tsb_settings.Click += new System.EventHandler(this.tsb_settings_Click);
            // 
            // tsb_about
            // 
            this.tsb_about.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_about.Name = "tsb_about";
            this.tsb_about.Text = "About";
            this.tsb_about.Click += new System.EventHandler(this.tsb_about_Click);
            // 
            // dgv_main
            // 
            this.dgv_main.AllowUserToAddRows = false;
            this.dgv_main.AllowUserToDeleteRows = false;
            this.dgv_main.Columns.Add(this.dgv_c_comment);
            // Columns 1 to 28 hold the fields of a line in file order, headed like the "Search in" list.
            for (int i = 1; i < this.tsb_find_type.Items.Count; i++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn _Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                _Column.HeaderText = this.tsb_find_type.Items[i].ToString();
                _Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dgv_main.Columns.Add(_Column);
            }
            this.dgv_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_main.Location = new System.Drawing.Point(0, 25);
            this.dgv_main.Name = "dgv_main";
            this.dgv_main.Size = new System.Drawing.Size(884, 426);
            this.dgv_main.TabIndex = 1;
            this.dgv_main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_main_CellValueChanged);
            // 
            // dgv_c_comment
            // 
            this.dgv_c_comment.HeaderText = "//";
            this.dgv_c_comment.Name = "dgv_c_comment";
            this.dgv_c_comment.ReadOnly = true;
            this.dgv_c_comment.Width = 30;
            // 
            // tb_log
            // 
            this.tb_log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_log.Location = new System.Drawing.Point(0, 451);
            this.tb_log.Multiline = true;
            this.tb_log.Name = "tb_log";
            this.tb_log.ReadOnly = true;
            this.tb_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_log.Size = new System.Drawing.Size(884, 110);
            this.tb_log.TabIndex = 2;
            // 
            // n_ico
            // 
            this.n_ico.ContextMenuStrip = this.cms_ico;
            this.n_ico.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.n_ico.Text = "MU MonsterEditor";
            this.n_ico.MouseClick += new System.Windows.Forms.MouseEventHandler(this.n_ico_MouseClick);
            this.n_ico.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.n_ico_MouseDoubleClick);
            // 
            // cms_ico
            // 
            this.cms_ico.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_about,
            this.tsmi_settings,
            this.tss_ico,
            this.tsmi_exit});
            this.cms_ico.Name = "cms_ico";
            this.cms_ico.Size = new System.Drawing.Size(117, 76);
            // 
            // tsmi_about
            // 
            this.tsmi_about.Name = "tsmi_about";
            this.tsmi_about.Text = "About";
            this.tsmi_about.Click += new System.EventHandler(this.tsb_about_Click);
            // 
            // tsmi_settings
            // 
            this.tsmi_settings.Name = "tsmi_settings";
            this.tsmi_settings.Text = "Settings";
            this.tsmi_settings.Click += new System.EventHandler(this.tsb_settings_Click);
            // 
            // tsmi_exit
            // 
            this.tsmi_exit.Name = "tsmi_exit";
            this.tsmi_exit.Text = "Exit";
            this.tsmi_exit.Click += new System.EventHandler(this.tsmi_exit_Click);
            // 
            // ofd_main
            // 
            this.ofd_main.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // sfd_main
            // 
            this.sfd_main.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // bor_FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dgv_main);
            this.Controls.Add(this.tb_log);
            this.Controls.Add(this.TSM);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bor_FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "bor_FMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bor_FMain_FormClosing);
            this.Resize += new System.EventHandler(this.bor_FMain_Resize);
            this.TSM.ResumeLayout(false);
            this.TSM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_main)).EndInit();
            this.cms_ico.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip TSM;
        private System.Windows.Forms.ToolStripButton tsb_open;
        private System.Windows.Forms.ToolStripButton tsb_save;
        private System.Windows.Forms.ToolStripButton tsb_saveas;
        private System.Windows.Forms.ToolStripButton tsb_close;
        private System.Windows.Forms.ToolStripSeparator tss_1;
        private System.Windows.Forms.ToolStripButton tsb_delete;
        private System.Windows.Forms.ToolStripButton tsb_comment;
        private System.Windows.Forms.ToolStripSeparator tss_2;
        private System.Windows.Forms.ToolStripButton tsb_find;
        public System.Windows.Forms.ToolStripComboBox tsb_find_list;
        public System.Windows.Forms.ToolStripComboBox tsb_find_type;
        private System.Windows.Forms.ToolStripSeparator tss_3;
        private System.Windows.Forms.ToolStripButton tsb_settings;
        private System.Windows.Forms.ToolStripButton tsb_about;
        public System.Windows.Forms.DataGridView dgv_main;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_c_comment;
        public System.Windows.Forms.TextBox tb_log;
        public System.Windows.Forms.NotifyIcon n_ico;
        public System.Windows.Forms.ContextMenuStrip cms_ico;
        private System.Windows.Forms.ToolStripMenuItem tsmi_about;
        private System.Windows.Forms.ToolStripMenuItem tsmi_settings;
        private System.Windows.Forms.ToolStripSeparator tss_ico;
        private System.Windows.Forms.ToolStripMenuItem tsmi_exit;
        private System.Windows.Forms.OpenFileDialog ofd_main;
        private System.Windows.Forms.SaveFileDialog sfd_main;
    }
}

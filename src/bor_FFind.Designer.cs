namespace MonsterEditor
{
    partial class bor_FFind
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bor_FFind));
            this.cb_f_list = new System.Windows.Forms.ComboBox();
            this.b_f_previous = new System.Windows.Forms.Button();
            this.cb_f_mwwo = new System.Windows.Forms.CheckBox();
            this.cb_f_type = new System.Windows.Forms.ComboBox();
            this.b_f_count = new System.Windows.Forms.Button();
            this.b_f_next = new System.Windows.Forms.Button();
            this.cb_f_mc = new System.Windows.Forms.CheckBox();
            this.tb_search = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.b_f_close = new System.Windows.Forms.Button();
            this.gb_f_sm = new System.Windows.Forms.GroupBox();
            this.l_f_type = new System.Windows.Forms.Label();
            this.l_f_fw = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.b_r_previous = new System.Windows.Forms.Button();
            this.l_f_replace_with = new System.Windows.Forms.Label();
            this.cb_r_replace_list = new System.Windows.Forms.ComboBox();
            this.gb_r_sm = new System.Windows.Forms.GroupBox();
            this.cb_r_mwwo = new System.Windows.Forms.CheckBox();
            this.cb_r_mc = new System.Windows.Forms.CheckBox();
            this.b_r_replace_all = new System.Windows.Forms.Button();
            this.b_r_replace = new System.Windows.Forms.Button();
            this.b_r_close = new System.Windows.Forms.Button();
            this.l_r_type = new System.Windows.Forms.Label();
            this.cb_r_type = new System.Windows.Forms.ComboBox();
            this.l_r_fw = new System.Windows.Forms.Label();
            this.b_r_next = new System.Windows.Forms.Button();
            this.cb_r_list = new System.Windows.Forms.ComboBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tb_search.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gb_f_sm.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gb_r_sm.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_f_list
            // 
            this.cb_f_list.BackColor = System.Drawing.SystemColors.Control;
            this.cb_f_list.FormattingEnabled = true;
            this.cb_f_list.Location = new System.Drawing.Point(83, 6);
            this.cb_f_list.MaxDropDownItems = 10;
            this.cb_f_list.Name = "cb_f_list";
            this.cb_f_list.Size = new System.Drawing.Size(150, 21);
            this.cb_f_list.TabIndex = 1;
            this.cb_f_list.SelectedIndexChanged += new System.EventHandler(this.cb_f_list_SelectedIndexChanged);
            this.cb_f_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_f_list_KeyDown);
            this.cb_f_list.TextChanged += new System.EventHandler(this.cb_f_list_TextChanged);
            // 
            // b_f_previous
            // 
            this.b_f_previous.Location = new System.Drawing.Point(239, 33);
            this.b_f_previous.Name = "b_f_previous";
            this.b_f_previous.Size = new System.Drawing.Size(75, 21);
            this.b_f_previous.TabIndex = 7;
            this.b_f_previous.Text = "Previous";
            this.b_f_previous.UseVisualStyleBackColor = true;
            this.b_f_previous.Click += new System.EventHandler(this.b_f_previous_Click);
            // 
            // cb_f_mwwo
            // 
            this.cb_f_mwwo.AutoSize = true;
            this.cb_f_mwwo.Location = new System.Drawing.Point(6, 20);
            this.cb_f_mwwo.Name = "cb_f_mwwo";
            this.cb_f_mwwo.Size = new System.Drawing.Size(136, 17);
            this.cb_f_mwwo.TabIndex = 4;
            this.cb_f_mwwo.Text = "Match whole word only";
            this.cb_f_mwwo.UseVisualStyleBackColor = true;
            this.cb_f_mwwo.CheckedChanged += new System.EventHandler(this.cb_f_mwwo_CheckedChanged);
            // 
            // cb_f_type
            // 
            this.cb_f_type.BackColor = System.Drawing.SystemColors.Control;
            this.cb_f_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_f_type.FormattingEnabled = true;
            this.cb_f_type.Items.AddRange(new object[] {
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
            this.cb_f_type.Location = new System.Drawing.Point(83, 33);
            this.cb_f_type.MaxDropDownItems = 10;
            this.cb_f_type.Name = "cb_f_type";
            this.cb_f_type.Size = new System.Drawing.Size(150, 21);
            this.cb_f_type.TabIndex = 2;
            this.cb_f_type.SelectedIndexChanged += new System.EventHandler(this.cb_f_type_SelectedIndexChanged);
            // 
            // b_f_count
            // 
            this.b_f_count.Location = new System.Drawing.Point(239, 60);
            this.b_f_count.Name = "b_f_count";
            this.b_f_count.Size = new System.Drawing.Size(75, 21);
            this.b_f_count.TabIndex = 8;
            this.b_f_count.Text = "Count";
            this.b_f_count.UseVisualStyleBackColor = true;
            this.b_f_count.Click += new System.EventHandler(this.b_f_count_Click);
            // 
            // b_f_next
            // 
            this.b_f_next.Location = new System.Drawing.Point(239, 6);
            this.b_f_next.Name = "b_f_next";
            this.b_f_next.Size = new System.Drawing.Size(75, 21);
            this.b_f_next.TabIndex = 6;
            this.b_f_next.Text = "Find Next";
            this.b_f_next.UseVisualStyleBackColor = true;
            this.b_f_next.Click += new System.EventHandler(this.b_f_next_Click);
            // 
            // cb_f_mc
            // 
            this.cb_f_mc.AutoSize = true;
            this.cb_f_mc.Location = new System.Drawing.Point(6, 43);
            this.cb_f_mc.Name = "cb_f_mc";
            this.cb_f_mc.Size = new System.Drawing.Size(80, 17);
            this.cb_f_mc.TabIndex = 5;
            this.cb_f_mc.Text = "Match case";
            this.cb_f_mc.UseVisualStyleBackColor = true;
            this.cb_f_mc.CheckedChanged += new System.EventHandler(this.cb_f_mc_CheckedChanged);
            // 
            // tb_search
            // 
            this.tb_search.Controls.Add(this.tabPage1);
            this.tb_search.Controls.Add(this.tabPage2);
            this.tb_search.Location = new System.Drawing.Point(0, 0);
            this.tb_search.Name = "tb_search";
            this.tb_search.SelectedIndex = 0;
            this.tb_search.Size = new System.Drawing.Size(328, 185);
            this.tb_search.TabIndex = 3;
            this.tb_search.SelectedIndexChanged += new System.EventHandler(this.tb_search_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.b_f_close);
            this.tabPage1.Controls.Add(this.b_f_previous);
            this.tabPage1.Controls.Add(this.gb_f_sm);
            this.tabPage1.Controls.Add(this.l_f_type);
            this.tabPage1.Controls.Add(this.l_f_fw);
            this.tabPage1.Controls.Add(this.b_f_count);
            this.tabPage1.Controls.Add(this.b_f_next);
            this.tabPage1.Controls.Add(this.cb_f_list);
            this.tabPage1.Controls.Add(this.cb_f_type);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(320, 159);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Find";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // b_f_close
            // 
            this.b_f_close.Location = new System.Drawing.Point(239, 87);
            this.b_f_close.Name = "b_f_close";
            this.b_f_close.Size = new System.Drawing.Size(75, 21);
            this.b_f_close.TabIndex = 9;
            this.b_f_close.Text = "Close";
            this.b_f_close.UseVisualStyleBackColor = true;
            this.b_f_close.Click += new System.EventHandler(this.b_f_close_Click);
            // 
            // gb_f_sm
            // 
            this.gb_f_sm.Controls.Add(this.cb_f_mwwo);
            this.gb_f_sm.Controls.Add(this.cb_f_mc);
            this.gb_f_sm.Location = new System.Drawing.Point(6, 87);
            this.gb_f_sm.Name = "gb_f_sm";
            this.gb_f_sm.Size = new System.Drawing.Size(227, 66);
            this.gb_f_sm.TabIndex = 3;
            this.gb_f_sm.TabStop = false;
            this.gb_f_sm.Text = "Search Mode:";
            // 
            // l_f_type
            // 
            this.l_f_type.AutoSize = true;
            this.l_f_type.Location = new System.Drawing.Point(6, 37);
            this.l_f_type.Name = "l_f_type";
            this.l_f_type.Size = new System.Drawing.Size(55, 13);
            this.l_f_type.TabIndex = 11;
            this.l_f_type.Text = "Search in:";
            // 
            // l_f_fw
            // 
            this.l_f_fw.AutoSize = true;
            this.l_f_fw.Location = new System.Drawing.Point(6, 10);
            this.l_f_fw.Name = "l_f_fw";
            this.l_f_fw.Size = new System.Drawing.Size(61, 13);
            this.l_f_fw.TabIndex = 10;
            this.l_f_fw.Text = "Search for:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.b_r_previous);
            this.tabPage2.Controls.Add(this.l_f_replace_with);
            this.tabPage2.Controls.Add(this.cb_r_replace_list);
            this.tabPage2.Controls.Add(this.gb_r_sm);
            this.tabPage2.Controls.Add(this.b_r_replace_all);
            this.tabPage2.Controls.Add(this.b_r_replace);
            this.tabPage2.Controls.Add(this.b_r_close);
            this.tabPage2.Controls.Add(this.l_r_type);
            this.tabPage2.Controls.Add(this.cb_r_type);
            this.tabPage2.Controls.Add(this.l_r_fw);
            this.tabPage2.Controls.Add(this.b_r_next);
            this.tabPage2.Controls.Add(this.cb_r_list);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(320, 159);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Replace";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // b_r_previous
            // 
            this.b_r_previous.Location = new System.Drawing.Point(239, 33);
            this.b_r_previous.Name = "b_r_previous";
            this.b_r_previous.Size = new System.Drawing.Size(75, 21);
            this.b_r_previous.TabIndex = 8;
            this.b_r_previous.Text = "Previous";
            this.b_r_previous.UseVisualStyleBackColor = true;
            this.b_r_previous.Click += new System.EventHandler(this.b_r_previous_Click);
            // 
            // l_f_replace_with
            // 
            this.l_f_replace_with.AutoSize = true;
            this.l_f_replace_with.Location = new System.Drawing.Point(6, 37);
            this.l_f_replace_with.Name = "l_f_replace_with";
            this.l_f_replace_with.Size = new System.Drawing.Size(72, 13);
            this.l_f_replace_with.TabIndex = 13;
            this.l_f_replace_with.Text = "Replace with:";
            // 
            // cb_r_replace_list
            // 
            this.cb_r_replace_list.BackColor = System.Drawing.SystemColors.Control;
            this.cb_r_replace_list.FormattingEnabled = true;
            this.cb_r_replace_list.Location = new System.Drawing.Point(83, 33);
            this.cb_r_replace_list.MaxDropDownItems = 10;
            this.cb_r_replace_list.Name = "cb_r_replace_list";
            this.cb_r_replace_list.Size = new System.Drawing.Size(150, 21);
            this.cb_r_replace_list.TabIndex = 2;
            // 
            // gb_r_sm
            // 
            this.gb_r_sm.Controls.Add(this.cb_r_mwwo);
            this.gb_r_sm.Controls.Add(this.cb_r_mc);
            this.gb_r_sm.Location = new System.Drawing.Point(6, 87);
            this.gb_r_sm.Name = "gb_r_sm";
            this.gb_r_sm.Size = new System.Drawing.Size(227, 66);
            this.gb_r_sm.TabIndex = 4;
            this.gb_r_sm.TabStop = false;
            this.gb_r_sm.Text = "Search Mode:";
            // 
            // cb_r_mwwo
            // 
            this.cb_r_mwwo.AutoSize = true;
            this.cb_r_mwwo.Location = new System.Drawing.Point(6, 20);
            this.cb_r_mwwo.Name = "cb_r_mwwo";
            this.cb_r_mwwo.Size = new System.Drawing.Size(136, 17);
            this.cb_r_mwwo.TabIndex = 5;
            this.cb_r_mwwo.Text = "Match whole word only";
            this.cb_r_mwwo.UseVisualStyleBackColor = true;
            this.cb_r_mwwo.CheckedChanged += new System.EventHandler(this.cb_r_mwwo_CheckedChanged);
            // 
            // cb_r_mc
            // 
            this.cb_r_mc.AutoSize = true;
            this.cb_r_mc.Location = new System.Drawing.Point(6, 43);
            this.cb_r_mc.Name = "cb_r_mc";
            this.cb_r_mc.Size = new System.Drawing.Size(80, 17);
            this.cb_r_mc.TabIndex = 6;
            this.cb_r_mc.Text = "Match case";
            this.cb_r_mc.UseVisualStyleBackColor = true;
            this.cb_r_mc.CheckedChanged += new System.EventHandler(this.cb_r_mc_CheckedChanged);
            // 
            // b_r_replace_all
            // 
            this.b_r_replace_all.Location = new System.Drawing.Point(239, 87);
            this.b_r_replace_all.Name = "b_r_replace_all";
            this.b_r_replace_all.Size = new System.Drawing.Size(75, 21);
            this.b_r_replace_all.TabIndex = 10;
            this.b_r_replace_all.Text = "Replace All";
            this.b_r_replace_all.UseVisualStyleBackColor = true;
            this.b_r_replace_all.Click += new System.EventHandler(this.b_r_replace_all_Click);
            // 
            // b_r_replace
            // 
            this.b_r_replace.Location = new System.Drawing.Point(239, 60);
            this.b_r_replace.Name = "b_r_replace";
            this.b_r_replace.Size = new System.Drawing.Size(75, 21);
            this.b_r_replace.TabIndex = 9;
            this.b_r_replace.Text = "Replace";
            this.b_r_replace.UseVisualStyleBackColor = true;
            this.b_r_replace.Click += new System.EventHandler(this.b_r_replace_Click);
            // 
            // b_r_close
            // 
            this.b_r_close.Location = new System.Drawing.Point(239, 114);
            this.b_r_close.Name = "b_r_close";
            this.b_r_close.Size = new System.Drawing.Size(75, 21);
            this.b_r_close.TabIndex = 11;
            this.b_r_close.Text = "Close";
            this.b_r_close.UseVisualStyleBackColor = true;
            this.b_r_close.Click += new System.EventHandler(this.b_r_close_Click);
            // 
            // l_r_type
            // 
            this.l_r_type.AutoSize = true;
            this.l_r_type.Location = new System.Drawing.Point(6, 64);
            this.l_r_type.Name = "l_r_type";
            this.l_r_type.Size = new System.Drawing.Size(55, 13);
            this.l_r_type.TabIndex = 14;
            this.l_r_type.Text = "Search in:";
            // 
            // cb_r_type
            // 
            this.cb_r_type.BackColor = System.Drawing.SystemColors.Control;
            this.cb_r_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_r_type.FormattingEnabled = true;
            this.cb_r_type.Items.AddRange(new object[] {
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
            this.cb_r_type.Location = new System.Drawing.Point(83, 60);
            this.cb_r_type.MaxDropDownItems = 10;
            this.cb_r_type.Name = "cb_r_type";
            this.cb_r_type.Size = new System.Drawing.Size(150, 21);
            this.cb_r_type.TabIndex = 3;
            this.cb_r_type.SelectedIndexChanged += new System.EventHandler(this.cb_r_type_SelectedIndexChanged);
            // 
            // l_r_fw
            // 
            this.l_r_fw.AutoSize = true;
            this.l_r_fw.Location = new System.Drawing.Point(6, 10);
            this.l_r_fw.Name = "l_r_fw";
            this.l_r_fw.Size = new System.Drawing.Size(61, 13);
            this.l_r_fw.TabIndex = 12;
            this.l_r_fw.Text = "Search for:";
            // 
            // b_r_next
            // 
            this.b_r_next.Location = new System.Drawing.Point(239, 6);
            this.b_r_next.Name = "b_r_next";
            this.b_r_next.Size = new System.Drawing.Size(75, 21);
            this.b_r_next.TabIndex = 7;
            this.b_r_next.Text = "Find Next";
            this.b_r_next.UseVisualStyleBackColor = true;
            this.b_r_next.Click += new System.EventHandler(this.b_r_next_Click);
            // 
            // cb_r_list
            // 
            this.cb_r_list.BackColor = System.Drawing.SystemColors.Control;
            this.cb_r_list.FormattingEnabled = true;
            this.cb_r_list.Location = new System.Drawing.Point(83, 6);
            this.cb_r_list.MaxDropDownItems = 10;
            this.cb_r_list.Name = "cb_r_list";
            this.cb_r_list.Size = new System.Drawing.Size(150, 21);
            this.cb_r_list.TabIndex = 1;
            this.cb_r_list.SelectedIndexChanged += new System.EventHandler(this.cb_r_list_SelectedIndexChanged);
            this.cb_r_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_r_list_KeyDown);
            this.cb_r_list.TextChanged += new System.EventHandler(this.cb_r_list_TextChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(39, 17);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Up";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 43);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(53, 17);
            this.radioButton4.TabIndex = 9;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Down";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(6, 20);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(135, 17);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "Match whole word only";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(6, 43);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(82, 17);
            this.checkBox3.TabIndex = 7;
            this.checkBox3.Text = "Match case";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // bor_FFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 183);
            this.Controls.Add(this.tb_search);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bor_FFind";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Find";
            this.Load += new System.EventHandler(this.bor_FFind_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bor_FFind_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bor_FFind_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bor_FFind_KeyDown);
            this.tb_search.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gb_f_sm.ResumeLayout(false);
            this.gb_f_sm.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gb_r_sm.ResumeLayout(false);
            this.gb_r_sm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button b_f_count;
        private System.Windows.Forms.Button b_f_next;
        private System.Windows.Forms.CheckBox cb_f_mwwo;
        private System.Windows.Forms.Button b_f_previous;
        public System.Windows.Forms.ComboBox cb_f_type;
        public System.Windows.Forms.ComboBox cb_f_list;
        private System.Windows.Forms.CheckBox cb_f_mc;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label l_f_type;
        private System.Windows.Forms.Label l_f_fw;
        private System.Windows.Forms.GroupBox gb_f_sm;
        private System.Windows.Forms.Button b_f_close;
        private System.Windows.Forms.Button b_r_close;
        private System.Windows.Forms.Label l_r_type;
        public System.Windows.Forms.ComboBox cb_r_type;
        private System.Windows.Forms.Label l_r_fw;
        private System.Windows.Forms.Button b_r_next;
        public System.Windows.Forms.ComboBox cb_r_list;
        private System.Windows.Forms.Label l_f_replace_with;
        private System.Windows.Forms.ComboBox cb_r_replace_list;
        private System.Windows.Forms.GroupBox gb_r_sm;
        private System.Windows.Forms.CheckBox cb_r_mwwo;
        private System.Windows.Forms.CheckBox cb_r_mc;
        private System.Windows.Forms.Button b_r_replace_all;
        private System.Windows.Forms.Button b_r_replace;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button b_r_previous;
        public System.Windows.Forms.TabControl tb_search;
    }
}

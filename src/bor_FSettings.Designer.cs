using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MonsterEditor
{
    public partial class bor_FSettings : System.Windows.Forms.Form
    {
        #region Variables

        private IContainer components = null;

        private GroupBox gb_st;
        private CheckBox cb_ctt;
        private CheckBox cb_asti;
        private CheckBox cb_sbnit;
        private CheckBox cb_scotito;
        private Button b_cancel;
        private Button b_ok;
        private GroupBox gb_uio;
        private CheckBox cb_mtt;
        private Button b_apply;
        private CheckBox cb_scdoc;
        private Button b_delRegEdit;
        private CheckBox cb_dss;
        private CheckBox cb_topmost;
        private CheckBox cb_scdoe;

        #endregion

        #region Constructor

        /// <summary>
        /// Dispose for Form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch does nothing
            // unless components get created there.
            if ((disposing) && (components != null)) components.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>InitializeComponent for Form on the Windows Form Designer</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bor_FSettings));
            this.gb_st = new System.Windows.Forms.GroupBox();
            this.cb_ctt = new System.Windows.Forms.CheckBox();
            this.cb_asti = new System.Windows.Forms.CheckBox();
            this.cb_sbnit = new System.Windows.Forms.CheckBox();
            this.cb_scotito = new System.Windows.Forms.CheckBox();
            this.cb_mtt = new System.Windows.Forms.CheckBox();
            this.b_cancel = new System.Windows.Forms.Button();
            this.b_ok = new System.Windows.Forms.Button();
            this.gb_uio = new System.Windows.Forms.GroupBox();
            this.cb_scdoc = new System.Windows.Forms.CheckBox();
            this.b_delRegEdit = new System.Windows.Forms.Button();
            this.cb_dss = new System.Windows.Forms.CheckBox();
            this.cb_topmost = new System.Windows.Forms.CheckBox();
            this.cb_scdoe = new System.Windows.Forms.CheckBox();
            this.b_apply = new System.Windows.Forms.Button();
            this.gb_st.SuspendLayout();
            this.gb_uio.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_st
            // 
            this.gb_st.Controls.Add(this.cb_ctt);
            this.gb_st.Controls.Add(this.cb_asti);
            this.gb_st.Controls.Add(this.cb_sbnit);
            this.gb_st.Controls.Add(this.cb_scotito);
            this.gb_st.Controls.Add(this.cb_mtt);
            this.gb_st.Location = new System.Drawing.Point(12, 85);
            this.gb_st.Name = "gb_st";
            this.gb_st.Size = new System.Drawing.Size(440, 89);
            this.gb_st.TabIndex = 1;
            this.gb_st.TabStop = false;
            this.gb_st.Text = "System Tray";
            // 
            // cb_ctt
            // 
            this.cb_ctt.AutoSize = true;
            this.cb_ctt.Location = new System.Drawing.Point(9, 43);
            this.cb_ctt.Name = "cb_ctt";
            this.cb_ctt.Size = new System.Drawing.Size(88, 17);
            this.cb_ctt.TabIndex = 8;
            this.cb_ctt.TabStop = false;
            this.cb_ctt.Text = "Close to tray";
            this.cb_ctt.UseVisualStyleBackColor = true;
            this.cb_ctt.CheckedChanged += new System.EventHandler(this.cb_ctt_CheckedChanged);
            // 
            // cb_asti
            // 
            this.cb_asti.AutoSize = true;
            this.cb_asti.Location = new System.Drawing.Point(250, 43);
            this.cb_asti.Name = "cb_asti";
            this.cb_asti.Size = new System.Drawing.Size(133, 17);
            this.cb_asti.TabIndex = 10;
            this.cb_asti.TabStop = false;
            this.cb_asti.Text = "Always show tray icon";
            this.cb_asti.UseVisualStyleBackColor = true;
            this.cb_asti.CheckedChanged += new System.EventHandler(this.cb_asti_CheckedChanged);
            // 
            // cb_sbnit
            // 
            this.cb_sbnit.AutoSize = true;
            this.cb_sbnit.Location = new System.Drawing.Point(250, 66);
            this.cb_sbnit.Name = "cb_sbnit";
            this.cb_sbnit.Size = new System.Drawing.Size(184, 17);
            this.cb_sbnit.TabIndex = 11;
            this.cb_sbnit.TabStop = false;
            this.cb_sbnit.Text = "Show balloon notifications in tray";
            this.cb_sbnit.UseVisualStyleBackColor = true;
            this.cb_sbnit.CheckedChanged += new System.EventHandler(this.cb_sbnit_CheckedChanged);
            // 
            // cb_scotito
            // 
            this.cb_scotito.AutoSize = true;
            this.cb_scotito.Location = new System.Drawing.Point(9, 66);
            this.cb_scotito.Name = "cb_scotito";
            this.cb_scotito.Size = new System.Drawing.Size(176, 17);
            this.cb_scotito.TabIndex = 9;
            this.cb_scotito.TabStop = false;
            this.cb_scotito.Text = "Single click on tray icon to open";
            this.cb_scotito.UseVisualStyleBackColor = true;
            this.cb_scotito.CheckedChanged += new System.EventHandler(this.cb_scotito_CheckedChanged);
            // 
            // cb_mtt
            // 
            this.cb_mtt.AutoSize = true;
            this.cb_mtt.Location = new System.Drawing.Point(9, 20);
            this.cb_mtt.Name = "cb_mtt";
            this.cb_mtt.Size = new System.Drawing.Size(101, 17);
            this.cb_mtt.TabIndex = 1;
            this.cb_mtt.Text = "Minimize to tray";
            this.cb_mtt.UseVisualStyleBackColor = true;
            this.cb_mtt.CheckedChanged += new System.EventHandler(this.cb_mtt_CheckedChanged);
            // 
            // b_cancel
            // 
            this.b_cancel.Location = new System.Drawing.Point(296, 180);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(75, 23);
            this.b_cancel.TabIndex = 3;
            this.b_cancel.Text = "Cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // b_ok
            // 
            this.b_ok.Location = new System.Drawing.Point(215, 180);
            this.b_ok.Name = "b_ok";
            this.b_ok.Size = new System.Drawing.Size(75, 23);
            this.b_ok.TabIndex = 2;
            this.b_ok.Text = "OK";
            this.b_ok.UseVisualStyleBackColor = true;
            this.b_ok.Click += new System.EventHandler(this.b_ok_Click);
            // 
            // gb_uio
            // 
            this.gb_uio.Controls.Add(this.cb_scdoc);
            this.gb_uio.Controls.Add(this.b_delRegEdit);
            this.gb_uio.Controls.Add(this.cb_dss);
            this.gb_uio.Controls.Add(this.cb_topmost);
            this.gb_uio.Controls.Add(this.cb_scdoe);
            this.gb_uio.Location = new System.Drawing.Point(12, 12);
            this.gb_uio.Name = "gb_uio";
            this.gb_uio.Size = new System.Drawing.Size(440, 67);
            this.gb_uio.TabIndex = 0;
            this.gb_uio.TabStop = false;
            this.gb_uio.Text = "User Interface Options";
            // 
            // cb_scdoc
            // 
            this.cb_scdoc.AutoSize = true;
            this.cb_scdoc.Location = new System.Drawing.Point(9, 43);
            this.cb_scdoc.Name = "cb_scdoc";
            this.cb_scdoc.Size = new System.Drawing.Size(187, 17);
            this.cb_scdoc.TabIndex = 12;
            this.cb_scdoc.TabStop = false;
            this.cb_scdoc.Text = "Show confirmation dialog on close";
            this.cb_scdoc.UseVisualStyleBackColor = true;
            this.cb_scdoc.CheckedChanged += new System.EventHandler(this.cb_scdoc_CheckedChanged);
            // 
            // b_delRegEdit
            // 
            this.b_delRegEdit.Enabled = false;
            this.b_delRegEdit.Image = ((System.Drawing.Image)(resources.GetObject("b_delRegEdit.Image")));
            this.b_delRegEdit.Location = new System.Drawing.Point(381, 39);
            this.b_delRegEdit.Name = "b_delRegEdit";
            this.b_delRegEdit.Size = new System.Drawing.Size(22, 22);
            this.b_delRegEdit.TabIndex = 15;
            this.b_delRegEdit.UseVisualStyleBackColor = true;
            this.b_delRegEdit.Click += new System.EventHandler(this.b_delRegEdit_Click);
            // 
            // cb_dss
            // 
            this.cb_dss.AutoSize = true;
            this.cb_dss.Location = new System.Drawing.Point(250, 43);
            this.cb_dss.Name = "cb_dss";
            this.cb_dss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb_dss.Size = new System.Drawing.Size(125, 17);
            this.cb_dss.TabIndex = 14;
            this.cb_dss.TabStop = false;
            this.cb_dss.Text = "Delete saved setting";
            this.cb_dss.UseVisualStyleBackColor = true;
            this.cb_dss.CheckedChanged += new System.EventHandler(this.cb_dss_CheckedChanged);
            // 
            // cb_topmost
            // 
            this.cb_topmost.AutoSize = true;
            this.cb_topmost.Location = new System.Drawing.Point(250, 20);
            this.cb_topmost.Name = "cb_topmost";
            this.cb_topmost.Size = new System.Drawing.Size(94, 17);
            this.cb_topmost.TabIndex = 13;
            this.cb_topmost.TabStop = false;
            this.cb_topmost.Text = "Always on top";
            this.cb_topmost.UseVisualStyleBackColor = true;
            this.cb_topmost.CheckedChanged += new System.EventHandler(this.cb_topmost_CheckedChanged);
            // 
            // cb_scdoe
            // 
            this.cb_scdoe.AutoSize = true;
            this.cb_scdoe.Location = new System.Drawing.Point(9, 20);
            this.cb_scdoe.Name = "cb_scdoe";
            this.cb_scdoe.Size = new System.Drawing.Size(181, 17);
            this.cb_scdoe.TabIndex = 0;
            this.cb_scdoe.Text = "Show confirmation dialog on exit";
            this.cb_scdoe.UseVisualStyleBackColor = true;
            this.cb_scdoe.CheckedChanged += new System.EventHandler(this.cb_scdoe_CheckedChanged);
            // 
            // b_apply
            // 
            this.b_apply.Enabled = false;
            this.b_apply.Location = new System.Drawing.Point(377, 180);
            this.b_apply.Name = "b_apply";
            this.b_apply.Size = new System.Drawing.Size(75, 23);
            this.b_apply.TabIndex = 4;
            this.b_apply.Text = "Apply";
            this.b_apply.UseVisualStyleBackColor = true;
            this.b_apply.Click += new System.EventHandler(this.b_apply_Click);
            // 
            // bor_FSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 215);
            this.Controls.Add(this.gb_st);
            this.Controls.Add(this.b_cancel);
            this.Controls.Add(this.b_ok);
            this.Controls.Add(this.gb_uio);
            this.Controls.Add(this.b_apply);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bor_FSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "bor_FSettings";
            this.Load += new System.EventHandler(this.bor_FSettings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bor_FSettings_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bor_FSettings_KeyDown);
            this.gb_st.ResumeLayout(false);
            this.gb_st.PerformLayout();
            this.gb_uio.ResumeLayout(false);
            this.gb_uio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}

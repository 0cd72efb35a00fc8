using System;
using System.Drawing;
using System.Windows.Forms;

namespace MonsterEditor
{
	public partial class bor_FAbout : Form
	{
		private System.ComponentModel.IContainer components;

		private TextBox tb_about;
		private Button b_close;
		private PictureBox pb_logo;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bor_FAbout));
            this.tb_about = new System.Windows.Forms.TextBox();
            this.b_close = new System.Windows.Forms.Button();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_about
            // 
            this.tb_about.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tb_about.Location = new System.Drawing.Point(12, 118);
            this.tb_about.Multiline = true;
            this.tb_about.Name = "tb_about";
            this.tb_about.ReadOnly = true;
            this.tb_about.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_about.Size = new System.Drawing.Size(404, 180);
            this.tb_about.TabIndex = 4;
            // 
            // b_close
            // 
            this.b_close.Location = new System.Drawing.Point(341, 304);
            this.b_close.Name = "b_close";
            this.b_close.Size = new System.Drawing.Size(75, 23);
            this.b_close.TabIndex = 6;
            this.b_close.Text = "Close";
            this.b_close.UseVisualStyleBackColor = true;
            this.b_close.Click += new System.EventHandler(this.b_close_Click);
            // 
            // pb_logo
            // 
            this.pb_logo.Image = ((System.Drawing.Image)(resources.GetObject("pb_logo.Image")));
            this.pb_logo.Location = new System.Drawing.Point(14, 12);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(400, 100);
            this.pb_logo.TabIndex = 7;
            this.pb_logo.TabStop = false;
            // 
            // bor_FAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 339);
            this.Controls.Add(this.pb_logo);
            this.Controls.Add(this.b_close);
            this.Controls.Add(this.tb_about);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bor_FAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "bor_FAbout";
            this.Load += new System.EventHandler(this.bor_FAbout_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bor_FAbout_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bor_FAbout_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}//partial
}//namespace

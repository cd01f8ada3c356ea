using System.Windows.Forms;

namespace LegacyInstallManager {
	partial class FormAbout {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.groupDev = new System.Windows.Forms.GroupBox();
            this.siteurllb = new System.Windows.Forms.LinkLabel();
            this.devlb = new System.Windows.Forms.Label();
            this.devnamelb = new System.Windows.Forms.Label();
            this.sitelb = new System.Windows.Forms.Label();
            this.nEwGENpB = new System.Windows.Forms.PictureBox();
            this.groupDev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nEwGENpB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupDev
            // 
            this.groupDev.Controls.Add(this.siteurllb);
            this.groupDev.Controls.Add(this.devlb);
            this.groupDev.Controls.Add(this.devnamelb);
            this.groupDev.Controls.Add(this.sitelb);
            this.groupDev.Location = new System.Drawing.Point(12, 12);
            this.groupDev.Name = "groupDev";
            this.groupDev.Size = new System.Drawing.Size(237, 57);
            this.groupDev.TabIndex = 0;
            this.groupDev.TabStop = false;
            this.groupDev.Text = "About - Legacy Manager";
            // 
            // siteurllb
            // 
            this.siteurllb.AutoSize = true;
            this.siteurllb.Location = new System.Drawing.Point(71, 33);
            this.siteurllb.Name = "siteurllb";
            this.siteurllb.Size = new System.Drawing.Size(159, 13);
            this.siteurllb.TabIndex = 3;
            this.siteurllb.TabStop = true;
            this.siteurllb.Text = "http://www.legacytools.example";
            this.siteurllb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteurllb_LinkClicked);
            // 
            // devlb
            // 
            this.devlb.AutoSize = true;
            this.devlb.Location = new System.Drawing.Point(6, 16);
            this.devlb.Name = "devlb";
            this.devlb.Size = new System.Drawing.Size(59, 13);
            this.devlb.TabIndex = 0;
            this.devlb.Text = "Developer:";
            // 
            // devnamelb
            // 
            this.devnamelb.AutoSize = true;
            this.devnamelb.Location = new System.Drawing.Point(71, 16);
            this.devnamelb.Name = "devnamelb";
            this.devnamelb.Size = new System.Drawing.Size(144, 13);
            this.devnamelb.TabIndex = 1;
            this.devnamelb.Text = "Sample Developers";
            // 
            // sitelb
            // 
            this.sitelb.AutoSize = true;
            this.sitelb.Location = new System.Drawing.Point(6, 33);
            this.sitelb.Name = "sitelb";
            this.sitelb.Size = new System.Drawing.Size(49, 13);
            this.sitelb.TabIndex = 2;
            this.sitelb.Text = "Website:";
            // 
            // nEwGENpB
            // 
            this.nEwGENpB.Image = global::LegacyInstallManager.Properties.Resources.button2;
            this.nEwGENpB.Location = new System.Drawing.Point(29, 75);
            this.nEwGENpB.Name = "nEwGENpB";
            this.nEwGENpB.Size = new System.Drawing.Size(190, 41);
            this.nEwGENpB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.nEwGENpB.TabIndex = 1;
            this.nEwGENpB.TabStop = false;
            this.nEwGENpB.Click += new System.EventHandler(this.pBox_Click);
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(259, 130);
            this.Controls.Add(this.nEwGENpB);
            this.Controls.Add(this.groupDev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormAbout";
            this.Text = "About STL Manager";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.groupDev.ResumeLayout(false);
            this.groupDev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nEwGENpB)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
        private GroupBox groupDev;
        private PictureBox nEwGENpB;
        private LinkLabel siteurllb;
        private Label sitelb;
        private Label devnamelb;
        private Label devlb;
	}
}

namespace STLegacyManager
{
    partial class FormAbout
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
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
            this.groupDev.Text = "About - STL Manager";
            // 
            // siteurllb
            // 
            this.siteurllb.AutoSize = true;
            this.siteurllb.Location = new System.Drawing.Point(71, 33);
            this.siteurllb.Name = "siteurllb";
            this.siteurllb.Size = new System.Drawing.Size(159, 13);
            this.siteurllb.TabIndex = 3;
            this.siteurllb.TabStop = true;
            this.siteurllb.Text = "http://modteam.example";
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
            this.devnamelb.Text = "Example Dev, Example Mod Team";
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
            this.nEwGENpB.Image = global::STLegacyManager.Properties.Resources.button2;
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormAbout";
            this.Text = "About STL Manager";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.groupDev.ResumeLayout(false);
            this.groupDev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nEwGENpB)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupDev;
        private System.Windows.Forms.PictureBox nEwGENpB;
        private System.Windows.Forms.LinkLabel siteurllb;
        private System.Windows.Forms.Label sitelb;
        private System.Windows.Forms.Label devnamelb;
        private System.Windows.Forms.Label devlb;
    }
}

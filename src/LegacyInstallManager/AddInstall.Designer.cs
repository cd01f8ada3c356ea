namespace LegacyInstallManager {
    partial class AddInstall {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.textPath = new System.Windows.Forms.TextBox();
            this.textName = new System.Windows.Forms.TextBox();
            this.browseBtn = new System.Windows.Forms.Button();
            this.addBtn = new System.Windows.Forms.Button();
            this.drlb = new System.Windows.Forms.Label();
            this.namelb = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textPath
            // 
            this.textPath.Location = new System.Drawing.Point(12, 26);
            this.textPath.Name = "textPath";
            this.textPath.Size = new System.Drawing.Size(185, 20);
            this.textPath.TabIndex = 0;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(12, 64);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(185, 20);
            this.textName.TabIndex = 1;
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(219, 24);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(87, 23);
            this.browseBtn.TabIndex = 2;
            this.browseBtn.Text = "Browse";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(219, 62);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(87, 23);
            this.addBtn.TabIndex = 3;
            this.addBtn.Text = "Add Install";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // drlb
            // 
            this.drlb.AutoSize = true;
            this.drlb.Location = new System.Drawing.Point(12, 6);
            this.drlb.Name = "drlb";
            this.drlb.Size = new System.Drawing.Size(77, 13);
            this.drlb.TabIndex = 4;
            this.drlb.Text = "Directory Path:";
            // 
            // namelb
            // 
            this.namelb.AutoSize = true;
            this.namelb.Location = new System.Drawing.Point(12, 48);
            this.namelb.Name = "namelb";
            this.namelb.Size = new System.Drawing.Size(38, 13);
            this.namelb.TabIndex = 5;
            this.namelb.Text = "Name:";
            // 
            // AddInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 96);
            this.Controls.Add(this.namelb);
            this.Controls.Add(this.drlb);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.textPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddInstall";
            this.Text = "Add Install";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textPath;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.Label drlb;
        private System.Windows.Forms.Label namelb;
    }
}

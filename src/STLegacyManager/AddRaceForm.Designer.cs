namespace STLegacyManager
{
    partial class AddRaceForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddRaceForm));
            this.AddRaceBtn = new System.Windows.Forms.Button();
            this.RaceLbl = new System.Windows.Forms.Label();
            this.InstallCombo = new System.Windows.Forms.ComboBox();
            this.InstallLbl = new System.Windows.Forms.Label();
            this.RaceTxtBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // AddRaceBtn
            // 
            this.AddRaceBtn.Location = new System.Drawing.Point(207, 37);
            this.AddRaceBtn.Name = "AddRaceBtn";
            this.AddRaceBtn.Size = new System.Drawing.Size(75, 23);
            this.AddRaceBtn.TabIndex = 1;
            this.AddRaceBtn.Text = "Add Race";
            this.AddRaceBtn.UseVisualStyleBackColor = true;
            this.AddRaceBtn.Click += new System.EventHandler(this.raceaddBtn_Click);
            // 
            // RaceLbl
            // 
            this.RaceLbl.AutoSize = true;
            this.RaceLbl.Location = new System.Drawing.Point(3, 42);
            this.RaceLbl.Name = "RaceLbl";
            this.RaceLbl.Size = new System.Drawing.Size(38, 13);
            this.RaceLbl.TabIndex = 2;
            this.RaceLbl.Text = "Name:";
            // 
            // InstallCombo
            // 
            this.InstallCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InstallCombo.FormattingEnabled = true;
            this.InstallCombo.Location = new System.Drawing.Point(101, 10);
            this.InstallCombo.Name = "InstallCombo";
            this.InstallCombo.Size = new System.Drawing.Size(181, 21);
            this.InstallCombo.TabIndex = 3;
            // 
            // InstallLbl
            // 
            this.InstallLbl.AutoSize = true;
            this.InstallLbl.Location = new System.Drawing.Point(3, 13);
            this.InstallLbl.Name = "InstallLbl";
            this.InstallLbl.Size = new System.Drawing.Size(76, 13);
            this.InstallLbl.TabIndex = 4;
            this.InstallLbl.Text = "Choose Install:";
            // 
            // RaceTxtBox
            // 
            this.RaceTxtBox.Location = new System.Drawing.Point(101, 39);
            this.RaceTxtBox.Name = "RaceTxtBox";
            this.RaceTxtBox.Size = new System.Drawing.Size(100, 20);
            this.RaceTxtBox.TabIndex = 0;
            // 
            // AddRaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 72);
            this.Controls.Add(this.InstallLbl);
            this.Controls.Add(this.InstallCombo);
            this.Controls.Add(this.RaceLbl);
            this.Controls.Add(this.AddRaceBtn);
            this.Controls.Add(this.RaceTxtBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddRaceForm";
            this.Text = "Add Race";
            this.Load += new System.EventHandler(this.newRace_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button AddRaceBtn;
        private System.Windows.Forms.Label RaceLbl;
        private System.Windows.Forms.ComboBox InstallCombo;
        private System.Windows.Forms.Label InstallLbl;
        private System.Windows.Forms.TextBox RaceTxtBox;
    }
}

namespace STLegacyManager
{
    partial class RemoveShipForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveShipForm));
            this.Eralbl = new System.Windows.Forms.Label();
            this.EraCombo = new System.Windows.Forms.ComboBox();
            this.ClassLbl = new System.Windows.Forms.Label();
            this.RaceLbl = new System.Windows.Forms.Label();
            this.InstallLbl = new System.Windows.Forms.Label();
            this.removeBtn = new System.Windows.Forms.Button();
            this.ClassCombo = new System.Windows.Forms.ComboBox();
            this.InstallCombo = new System.Windows.Forms.ComboBox();
            this.RaceCombo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Eralbl
            // 
            this.Eralbl.AutoSize = true;
            this.Eralbl.Location = new System.Drawing.Point(185, 15);
            this.Eralbl.Name = "Eralbl";
            this.Eralbl.Size = new System.Drawing.Size(26, 13);
            this.Eralbl.TabIndex = 21;
            this.Eralbl.Text = "Era:";
            // 
            // EraCombo
            // 
            this.EraCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EraCombo.FormattingEnabled = true;
            this.EraCombo.Items.AddRange(new object[] {
            "Enterprise",
            "The Original Series",
            "The Next Generation"});
            this.EraCombo.Location = new System.Drawing.Point(230, 12);
            this.EraCombo.Name = "EraCombo";
            this.EraCombo.Size = new System.Drawing.Size(121, 21);
            this.EraCombo.TabIndex = 20;
            this.EraCombo.SelectedIndexChanged += new System.EventHandler(this.eraCombo_SelectedIndexChanged);
            // 
            // ClassLbl
            // 
            this.ClassLbl.AutoSize = true;
            this.ClassLbl.Location = new System.Drawing.Point(185, 42);
            this.ClassLbl.Name = "ClassLbl";
            this.ClassLbl.Size = new System.Drawing.Size(35, 13);
            this.ClassLbl.TabIndex = 19;
            this.ClassLbl.Text = "Class:";
            // 
            // RaceLbl
            // 
            this.RaceLbl.AutoSize = true;
            this.RaceLbl.Location = new System.Drawing.Point(6, 45);
            this.RaceLbl.Name = "RaceLbl";
            this.RaceLbl.Size = new System.Drawing.Size(36, 13);
            this.RaceLbl.TabIndex = 17;
            this.RaceLbl.Text = "Race:";
            // 
            // InstallLbl
            // 
            this.InstallLbl.AutoSize = true;
            this.InstallLbl.Location = new System.Drawing.Point(6, 15);
            this.InstallLbl.Name = "InstallLbl";
            this.InstallLbl.Size = new System.Drawing.Size(37, 13);
            this.InstallLbl.TabIndex = 16;
            this.InstallLbl.Text = "Install:";
            // 
            // removeBtn
            // 
            this.removeBtn.Location = new System.Drawing.Point(276, 69);
            this.removeBtn.Name = "removeBtn";
            this.removeBtn.Size = new System.Drawing.Size(75, 23);
            this.removeBtn.TabIndex = 15;
            this.removeBtn.Text = "Remove Ship";
            this.removeBtn.UseVisualStyleBackColor = true;
            this.removeBtn.Click += new System.EventHandler(this.removeBtn_Click);
            // 
            // ClassCombo
            // 
            this.ClassCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassCombo.FormattingEnabled = true;
            this.ClassCombo.Location = new System.Drawing.Point(230, 39);
            this.ClassCombo.Name = "ClassCombo";
            this.ClassCombo.Size = new System.Drawing.Size(121, 21);
            this.ClassCombo.TabIndex = 13;
            // 
            // InstallCombo
            // 
            this.InstallCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InstallCombo.FormattingEnabled = true;
            this.InstallCombo.Location = new System.Drawing.Point(58, 12);
            this.InstallCombo.Name = "InstallCombo";
            this.InstallCombo.Size = new System.Drawing.Size(121, 21);
            this.InstallCombo.TabIndex = 12;
            this.InstallCombo.SelectedIndexChanged += new System.EventHandler(this.DirectoryCombo_SelectedIndexChanged);
            // 
            // RaceCombo
            // 
            this.RaceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaceCombo.FormattingEnabled = true;
            this.RaceCombo.Location = new System.Drawing.Point(58, 39);
            this.RaceCombo.Name = "RaceCombo";
            this.RaceCombo.Size = new System.Drawing.Size(121, 21);
            this.RaceCombo.TabIndex = 11;
            this.RaceCombo.SelectedIndexChanged += new System.EventHandler(this.RaceCombo_SelectedIndexChanged);
            // 
            // RemoveShipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 102);
            this.Controls.Add(this.Eralbl);
            this.Controls.Add(this.EraCombo);
            this.Controls.Add(this.ClassLbl);
            this.Controls.Add(this.RaceLbl);
            this.Controls.Add(this.InstallLbl);
            this.Controls.Add(this.removeBtn);
            this.Controls.Add(this.ClassCombo);
            this.Controls.Add(this.InstallCombo);
            this.Controls.Add(this.RaceCombo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RemoveShipForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remove Ship";
            this.Load += new System.EventHandler(this.DelShip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Eralbl;
        private System.Windows.Forms.ComboBox EraCombo;
        private System.Windows.Forms.Label ClassLbl;
        private System.Windows.Forms.Label RaceLbl;
        private System.Windows.Forms.Label InstallLbl;
        private System.Windows.Forms.Button removeBtn;
        private System.Windows.Forms.ComboBox ClassCombo;
        private System.Windows.Forms.ComboBox InstallCombo;
        private System.Windows.Forms.ComboBox RaceCombo;
    }
}

namespace STLegacyManager
{
    partial class ImportShipForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportShipForm));
            this.InstallBox = new System.Windows.Forms.ComboBox();
            this.fileBox = new System.Windows.Forms.ComboBox();
            this.importBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // InstallBox
            // 
            this.InstallBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InstallBox.FormattingEnabled = true;
            this.InstallBox.Location = new System.Drawing.Point(55, 12);
            this.InstallBox.Name = "InstallBox";
            this.InstallBox.Size = new System.Drawing.Size(137, 21);
            this.InstallBox.TabIndex = 0;
            // 
            // fileBox
            // 
            this.fileBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fileBox.FormattingEnabled = true;
            this.fileBox.Location = new System.Drawing.Point(55, 40);
            this.fileBox.Name = "fileBox";
            this.fileBox.Size = new System.Drawing.Size(137, 21);
            this.fileBox.TabIndex = 1;
            // 
            // importBtn
            // 
            this.importBtn.Location = new System.Drawing.Point(117, 67);
            this.importBtn.Name = "importBtn";
            this.importBtn.Size = new System.Drawing.Size(75, 23);
            this.importBtn.TabIndex = 2;
            this.importBtn.Text = "Import";
            this.importBtn.UseVisualStyleBackColor = true;
            this.importBtn.Click += new System.EventHandler(this.importBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Install:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Mod:";
            // 
            // ImportShipForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 96);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.importBtn);
            this.Controls.Add(this.fileBox);
            this.Controls.Add(this.InstallBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportShipForm";
            this.Text = "Import Ships to Configuration";
            this.Load += new System.EventHandler(this.ImportShipForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox InstallBox;
        private System.Windows.Forms.ComboBox fileBox;
        private System.Windows.Forms.Button importBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}

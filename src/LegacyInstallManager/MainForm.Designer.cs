using System.Windows.Forms;

namespace LegacyInstallManager {
	partial class MainForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.runBtn = new System.Windows.Forms.Button();
            this.DirectoryCombo = new System.Windows.Forms.ComboBox();
            this.EdtrGB = new System.Windows.Forms.GroupBox();
            this.entrMapNamelb = new System.Windows.Forms.Label();
            this.chooseMaplb = new System.Windows.Forms.Label();
            this.MapCombo = new System.Windows.Forms.ComboBox();
            this.MapBox = new System.Windows.Forms.TextBox();
            this.newMapbtn = new System.Windows.Forms.Button();
            this.oldMapbtn = new System.Windows.Forms.Button();
            this.chooseInstlGB = new System.Windows.Forms.GroupBox();
            this.mainMS = new System.Windows.Forms.MenuStrip();
            this.FileStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.runLegacyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuratonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addInstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeInstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SOLtoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.EdtrGB.SuspendLayout();
            this.chooseInstlGB.SuspendLayout();
            this.mainMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // runBtn
            // 
            this.runBtn.Location = new System.Drawing.Point(189, 17);
            this.runBtn.Name = "runBtn";
            this.runBtn.Size = new System.Drawing.Size(82, 23);
            this.runBtn.TabIndex = 0;
            this.runBtn.Text = "Run Legacy";
            this.runBtn.UseVisualStyleBackColor = true;
            this.runBtn.Click += new System.EventHandler(this.runBtn_Click);
            // 
            // DirectoryCombo
            // 
            this.DirectoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectoryCombo.FormattingEnabled = true;
            this.DirectoryCombo.Location = new System.Drawing.Point(24, 19);
            this.DirectoryCombo.Name = "DirectoryCombo";
            this.DirectoryCombo.Size = new System.Drawing.Size(148, 21);
            this.DirectoryCombo.TabIndex = 4;
            this.DirectoryCombo.SelectedIndexChanged += new System.EventHandler(this.DirectoryCombo_SelectedIndexChanged);
            // 
            // EdtrGB
            // 
            this.EdtrGB.Controls.Add(this.entrMapNamelb);
            this.EdtrGB.Controls.Add(this.chooseMaplb);
            this.EdtrGB.Controls.Add(this.MapCombo);
            this.EdtrGB.Controls.Add(this.MapBox);
            this.EdtrGB.Controls.Add(this.newMapbtn);
            this.EdtrGB.Controls.Add(this.oldMapbtn);
            this.EdtrGB.Location = new System.Drawing.Point(12, 90);
            this.EdtrGB.Name = "EdtrGB";
            this.EdtrGB.Size = new System.Drawing.Size(290, 115);
            this.EdtrGB.TabIndex = 6;
            this.EdtrGB.TabStop = false;
            this.EdtrGB.Text = "Editor";
            // 
            // entrMapNamelb
            // 
            this.entrMapNamelb.AutoSize = true;
            this.entrMapNamelb.Location = new System.Drawing.Point(21, 63);
            this.entrMapNamelb.Name = "entrMapNamelb";
            this.entrMapNamelb.Size = new System.Drawing.Size(85, 13);
            this.entrMapNamelb.TabIndex = 5;
            this.entrMapNamelb.Text = "Enter Mapname:";
            // 
            // chooseMaplb
            // 
            this.chooseMaplb.AutoSize = true;
            this.chooseMaplb.Location = new System.Drawing.Point(21, 16);
            this.chooseMaplb.Name = "chooseMaplb";
            this.chooseMaplb.Size = new System.Drawing.Size(70, 13);
            this.chooseMaplb.TabIndex = 4;
            this.chooseMaplb.Text = "Choose Map:";
            // 
            // MapCombo
            // 
            this.MapCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MapCombo.FormattingEnabled = true;
            this.MapCombo.Location = new System.Drawing.Point(24, 32);
            this.MapCombo.Name = "MapCombo";
            this.MapCombo.Size = new System.Drawing.Size(148, 21);
            this.MapCombo.TabIndex = 3;
            // 
            // MapBox
            // 
            this.MapBox.Location = new System.Drawing.Point(24, 79);
            this.MapBox.Name = "MapBox";
            this.MapBox.Size = new System.Drawing.Size(148, 20);
            this.MapBox.TabIndex = 2;
            this.MapBox.MouseHover += new System.EventHandler(this.SOLtoolTip_Popup);
            // 
            // newMapbtn
            // 
            this.newMapbtn.Location = new System.Drawing.Point(189, 77);
            this.newMapbtn.Name = "newMapbtn";
            this.newMapbtn.Size = new System.Drawing.Size(82, 23);
            this.newMapbtn.TabIndex = 1;
            this.newMapbtn.Text = "Launch Editor";
            this.newMapbtn.UseVisualStyleBackColor = true;
            this.newMapbtn.Click += new System.EventHandler(this.newMapbtn_Click);
            // 
            // oldMapbtn
            // 
            this.oldMapbtn.Location = new System.Drawing.Point(189, 30);
            this.oldMapbtn.Name = "oldMapbtn";
            this.oldMapbtn.Size = new System.Drawing.Size(82, 23);
            this.oldMapbtn.TabIndex = 0;
            this.oldMapbtn.Text = "Launch Editor";
            this.oldMapbtn.UseVisualStyleBackColor = true;
            this.oldMapbtn.Click += new System.EventHandler(this.oldMapbtn_Click);
            // 
            // chooseInstlGB
            // 
            this.chooseInstlGB.BackColor = System.Drawing.SystemColors.Control;
            this.chooseInstlGB.Controls.Add(this.runBtn);
            this.chooseInstlGB.Controls.Add(this.DirectoryCombo);
            this.chooseInstlGB.Location = new System.Drawing.Point(12, 33);
            this.chooseInstlGB.Name = "chooseInstlGB";
            this.chooseInstlGB.Size = new System.Drawing.Size(290, 51);
            this.chooseInstlGB.TabIndex = 7;
            this.chooseInstlGB.TabStop = false;
            this.chooseInstlGB.Text = "Choose Legacy Install:";
            // 
            // mainMS
            // 
            this.mainMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileStrip,
            this.configuratonToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMS.Location = new System.Drawing.Point(0, 0);
            this.mainMS.Name = "mainMS";
            this.mainMS.Size = new System.Drawing.Size(311, 24);
            this.mainMS.TabIndex = 8;
            this.mainMS.Text = "menuStrip1";
            this.mainMS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // FileStrip
            // 
            this.FileStrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runLegacyToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.FileStrip.Name = "FileStrip";
            this.FileStrip.Size = new System.Drawing.Size(35, 20);
            this.FileStrip.Text = "File";
            // 
            // runLegacyToolStripMenuItem
            // 
            this.runLegacyToolStripMenuItem.Name = "runLegacyToolStripMenuItem";
            this.runLegacyToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.runLegacyToolStripMenuItem.Text = "Run Legacy";
            this.runLegacyToolStripMenuItem.Click += new System.EventHandler(this.runBtn_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // configuratonToolStripMenuItem
            // 
            this.configuratonToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addInstallToolStripMenuItem,
            this.removeInstallToolStripMenuItem});
            this.configuratonToolStripMenuItem.Name = "configuratonToolStripMenuItem";
            this.configuratonToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.configuratonToolStripMenuItem.Text = "Configuration";
            // 
            // addInstallToolStripMenuItem
            // 
            this.addInstallToolStripMenuItem.Name = "addInstallToolStripMenuItem";
            this.addInstallToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.addInstallToolStripMenuItem.Text = "Add Install";
            this.addInstallToolStripMenuItem.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // removeInstallToolStripMenuItem
            // 
            this.removeInstallToolStripMenuItem.Name = "removeInstallToolStripMenuItem";
            this.removeInstallToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.removeInstallToolStripMenuItem.Text = "Remove Install";
            this.removeInstallToolStripMenuItem.Click += new System.EventHandler(this.removeBtn_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supportToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportForumToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // SOLtoolTip
            // 
            this.SOLtoolTip.BackColor = System.Drawing.SystemColors.Control;
            this.SOLtoolTip.ToolTipTitle = "Info:";
            this.SOLtoolTip.UseFading = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(311, 211);
            this.Controls.Add(this.chooseInstlGB);
            this.Controls.Add(this.mainMS);
            this.Controls.Add(this.EdtrGB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "STL Manager";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.EdtrGB.ResumeLayout(false);
            this.EdtrGB.PerformLayout();
            this.chooseInstlGB.ResumeLayout(false);
            this.mainMS.ResumeLayout(false);
            this.mainMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private Button runBtn;
        private ComboBox DirectoryCombo;
        private GroupBox EdtrGB;
        private ComboBox MapCombo;
        private TextBox MapBox;
        private Button newMapbtn;
        private Button oldMapbtn;
        private GroupBox chooseInstlGB;
        private Label entrMapNamelb;
        private Label chooseMaplb;
        private MenuStrip mainMS;
        private ToolStripMenuItem FileStrip;
        private ToolStripMenuItem runLegacyToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem configuratonToolStripMenuItem;
        private ToolStripMenuItem addInstallToolStripMenuItem;
        private ToolStripMenuItem removeInstallToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolTip SOLtoolTip;
	}
}

using System.Windows.Forms;

namespace STLegacyManager {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.DirectoryCombo = new System.Windows.Forms.ComboBox();
            this.chooseInstlGB = new System.Windows.Forms.GroupBox();
            this.shipGB = new System.Windows.Forms.GroupBox();
            this.RaceLbl = new System.Windows.Forms.Label();
            this.RaceCombo = new System.Windows.Forms.ComboBox();
            this.EraLbl = new System.Windows.Forms.Label();
            this.EraCombo = new System.Windows.Forms.ComboBox();
            this.ClassLbl = new System.Windows.Forms.Label();
            this.ClassCombo = new System.Windows.Forms.ComboBox();
            this.slotGB = new System.Windows.Forms.GroupBox();
            this.PlayerLbl = new System.Windows.Forms.Label();
            this.PlayerList = new System.Windows.Forms.ListBox();
            this.addPlayerBtn = new System.Windows.Forms.Button();
            this.AllyLbl = new System.Windows.Forms.Label();
            this.AllyList = new System.Windows.Forms.ListBox();
            this.addAllyBtn = new System.Windows.Forms.Button();
            this.EnemyLbl = new System.Windows.Forms.Label();
            this.EnemyList = new System.Windows.Forms.ListBox();
            this.addEnemyBtn = new System.Windows.Forms.Button();
            this.clearBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            this.mainMS = new System.Windows.Forms.MenuStrip();
            this.FileStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configuratonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addInstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeInstallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importShipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeShipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseInstlGB.SuspendLayout();
            this.shipGB.SuspendLayout();
            this.slotGB.SuspendLayout();
            this.mainMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // DirectoryCombo
            // 
            this.DirectoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectoryCombo.FormattingEnabled = true;
            this.DirectoryCombo.Location = new System.Drawing.Point(24, 19);
            this.DirectoryCombo.Name = "DirectoryCombo";
            this.DirectoryCombo.Size = new System.Drawing.Size(148, 21);
            this.DirectoryCombo.TabIndex = 0;
            this.DirectoryCombo.SelectedIndexChanged += new System.EventHandler(this.DirectoryCombo_SelectedIndexChanged);
            // 
            // chooseInstlGB
            // 
            this.chooseInstlGB.Controls.Add(this.DirectoryCombo);
            this.chooseInstlGB.Location = new System.Drawing.Point(12, 33);
            this.chooseInstlGB.Name = "chooseInstlGB";
            this.chooseInstlGB.Size = new System.Drawing.Size(396, 51);
            this.chooseInstlGB.TabIndex = 1;
            this.chooseInstlGB.TabStop = false;
            this.chooseInstlGB.Text = "Choose Legacy Install:";
            // 
            // shipGB
            // 
            this.shipGB.Controls.Add(this.RaceLbl);
            this.shipGB.Controls.Add(this.RaceCombo);
            this.shipGB.Controls.Add(this.EraLbl);
            this.shipGB.Controls.Add(this.EraCombo);
            this.shipGB.Controls.Add(this.ClassLbl);
            this.shipGB.Controls.Add(this.ClassCombo);
            this.shipGB.Location = new System.Drawing.Point(12, 90);
            this.shipGB.Name = "shipGB";
            this.shipGB.Size = new System.Drawing.Size(396, 78);
            this.shipGB.TabIndex = 2;
            this.shipGB.TabStop = false;
            this.shipGB.Text = "Ships";
            // 
            // RaceLbl
            // 
            this.RaceLbl.AutoSize = true;
            this.RaceLbl.Location = new System.Drawing.Point(6, 22);
            this.RaceLbl.Name = "RaceLbl";
            this.RaceLbl.Size = new System.Drawing.Size(36, 13);
            this.RaceLbl.TabIndex = 0;
            this.RaceLbl.Text = "Race:";
            // 
            // RaceCombo
            // 
            this.RaceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RaceCombo.FormattingEnabled = true;
            this.RaceCombo.Location = new System.Drawing.Point(50, 19);
            this.RaceCombo.Name = "RaceCombo";
            this.RaceCombo.Size = new System.Drawing.Size(140, 21);
            this.RaceCombo.TabIndex = 1;
            this.RaceCombo.SelectedIndexChanged += new System.EventHandler(this.ShipFilter_SelectedIndexChanged);
            // 
            // EraLbl
            // 
            this.EraLbl.AutoSize = true;
            this.EraLbl.Location = new System.Drawing.Point(204, 22);
            this.EraLbl.Name = "EraLbl";
            this.EraLbl.Size = new System.Drawing.Size(26, 13);
            this.EraLbl.TabIndex = 2;
            this.EraLbl.Text = "Era:";
            // 
            // EraCombo
            // 
            this.EraCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EraCombo.FormattingEnabled = true;
            this.EraCombo.Items.AddRange(new object[] {
            "Enterprise",
            "The Original Series",
            "The Next Generation"});
            this.EraCombo.Location = new System.Drawing.Point(245, 19);
            this.EraCombo.Name = "EraCombo";
            this.EraCombo.Size = new System.Drawing.Size(140, 21);
            this.EraCombo.TabIndex = 3;
            this.EraCombo.SelectedIndexChanged += new System.EventHandler(this.ShipFilter_SelectedIndexChanged);
            // 
            // ClassLbl
            // 
            this.ClassLbl.AutoSize = true;
            this.ClassLbl.Location = new System.Drawing.Point(6, 49);
            this.ClassLbl.Name = "ClassLbl";
            this.ClassLbl.Size = new System.Drawing.Size(35, 13);
            this.ClassLbl.TabIndex = 4;
            this.ClassLbl.Text = "Class:";
            // 
            // ClassCombo
            // 
            this.ClassCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassCombo.FormattingEnabled = true;
            this.ClassCombo.Location = new System.Drawing.Point(50, 46);
            this.ClassCombo.Name = "ClassCombo";
            this.ClassCombo.Size = new System.Drawing.Size(140, 21);
            this.ClassCombo.TabIndex = 5;
            // 
            // slotGB
            // 
            this.slotGB.Controls.Add(this.PlayerLbl);
            this.slotGB.Controls.Add(this.PlayerList);
            this.slotGB.Controls.Add(this.addPlayerBtn);
            this.slotGB.Controls.Add(this.AllyLbl);
            this.slotGB.Controls.Add(this.AllyList);
            this.slotGB.Controls.Add(this.addAllyBtn);
            this.slotGB.Controls.Add(this.EnemyLbl);
            this.slotGB.Controls.Add(this.EnemyList);
            this.slotGB.Controls.Add(this.addEnemyBtn);
            this.slotGB.Controls.Add(this.clearBtn);
            this.slotGB.Controls.Add(this.saveBtn);
            this.slotGB.Location = new System.Drawing.Point(12, 174);
            this.slotGB.Name = "slotGB";
            this.slotGB.Size = new System.Drawing.Size(396, 190);
            this.slotGB.TabIndex = 3;
            this.slotGB.TabStop = false;
            this.slotGB.Text = "Custom Mission Ships";
            // 
            // PlayerLbl
            // 
            this.PlayerLbl.AutoSize = true;
            this.PlayerLbl.Location = new System.Drawing.Point(6, 16);
            this.PlayerLbl.Name = "PlayerLbl";
            this.PlayerLbl.Size = new System.Drawing.Size(39, 13);
            this.PlayerLbl.TabIndex = 0;
            this.PlayerLbl.Text = "Player:";
            // 
            // PlayerList
            // 
            this.PlayerList.FormattingEnabled = true;
            this.PlayerList.Location = new System.Drawing.Point(9, 32);
            this.PlayerList.Name = "PlayerList";
            this.PlayerList.Size = new System.Drawing.Size(120, 95);
            this.PlayerList.TabIndex = 1;
            // 
            // addPlayerBtn
            // 
            this.addPlayerBtn.Location = new System.Drawing.Point(9, 131);
            this.addPlayerBtn.Name = "addPlayerBtn";
            this.addPlayerBtn.Size = new System.Drawing.Size(120, 23);
            this.addPlayerBtn.TabIndex = 2;
            this.addPlayerBtn.Text = "Add";
            this.addPlayerBtn.UseVisualStyleBackColor = true;
            this.addPlayerBtn.Click += new System.EventHandler(this.addPlayerBtn_Click);
            // 
            // AllyLbl
            // 
            this.AllyLbl.AutoSize = true;
            this.AllyLbl.Location = new System.Drawing.Point(135, 16);
            this.AllyLbl.Name = "AllyLbl";
            this.AllyLbl.Size = new System.Drawing.Size(26, 13);
            this.AllyLbl.TabIndex = 3;
            this.AllyLbl.Text = "Ally:";
            // 
            // AllyList
            // 
            this.AllyList.FormattingEnabled = true;
            this.AllyList.Location = new System.Drawing.Point(138, 32);
            this.AllyList.Name = "AllyList";
            this.AllyList.Size = new System.Drawing.Size(120, 95);
            this.AllyList.TabIndex = 4;
            // 
            // addAllyBtn
            // 
            this.addAllyBtn.Location = new System.Drawing.Point(138, 131);
            this.addAllyBtn.Name = "addAllyBtn";
            this.addAllyBtn.Size = new System.Drawing.Size(120, 23);
            this.addAllyBtn.TabIndex = 5;
            this.addAllyBtn.Text = "Add";
            this.addAllyBtn.UseVisualStyleBackColor = true;
            this.addAllyBtn.Click += new System.EventHandler(this.addAllyBtn_Click);
            // 
            // EnemyLbl
            // 
            this.EnemyLbl.AutoSize = true;
            this.EnemyLbl.Location = new System.Drawing.Point(264, 16);
            this.EnemyLbl.Name = "EnemyLbl";
            this.EnemyLbl.Size = new System.Drawing.Size(42, 13);
            this.EnemyLbl.TabIndex = 6;
            this.EnemyLbl.Text = "Enemy:";
            // 
            // EnemyList
            // 
            this.EnemyList.FormattingEnabled = true;
            this.EnemyList.Location = new System.Drawing.Point(267, 32);
            this.EnemyList.Name = "EnemyList";
            this.EnemyList.Size = new System.Drawing.Size(120, 95);
            this.EnemyList.TabIndex = 7;
            // 
            // addEnemyBtn
            // 
            this.addEnemyBtn.Location = new System.Drawing.Point(267, 131);
            this.addEnemyBtn.Name = "addEnemyBtn";
            this.addEnemyBtn.Size = new System.Drawing.Size(120, 23);
            this.addEnemyBtn.TabIndex = 8;
            this.addEnemyBtn.Text = "Add";
            this.addEnemyBtn.UseVisualStyleBackColor = true;
            this.addEnemyBtn.Click += new System.EventHandler(this.addEnemyBtn_Click);
            // 
            // clearBtn
            // 
            this.clearBtn.Location = new System.Drawing.Point(231, 160);
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Size = new System.Drawing.Size(75, 23);
            this.clearBtn.TabIndex = 9;
            this.clearBtn.Text = "Clear";
            this.clearBtn.UseVisualStyleBackColor = true;
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(312, 160);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 10;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // mainMS
            // 
            this.mainMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileStrip,
            this.configuratonToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMS.Location = new System.Drawing.Point(0, 0);
            this.mainMS.Name = "mainMS";
            this.mainMS.Size = new System.Drawing.Size(420, 24);
            this.mainMS.TabIndex = 4;
            this.mainMS.Text = "menuStrip1";
            // 
            // FileStrip
            // 
            this.FileStrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.FileStrip.Name = "FileStrip";
            this.FileStrip.Size = new System.Drawing.Size(35, 20);
            this.FileStrip.Text = "File";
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
            this.removeInstallToolStripMenuItem,
            this.addRaceToolStripMenuItem,
            this.importShipsToolStripMenuItem,
            this.removeShipToolStripMenuItem});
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
            // addRaceToolStripMenuItem
            // 
            this.addRaceToolStripMenuItem.Name = "addRaceToolStripMenuItem";
            this.addRaceToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.addRaceToolStripMenuItem.Text = "Add Race";
            this.addRaceToolStripMenuItem.Click += new System.EventHandler(this.addRaceToolStripMenuItem_Click);
            // 
            // importShipsToolStripMenuItem
            // 
            this.importShipsToolStripMenuItem.Name = "importShipsToolStripMenuItem";
            this.importShipsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.importShipsToolStripMenuItem.Text = "Import Ships";
            this.importShipsToolStripMenuItem.Click += new System.EventHandler(this.importShipsToolStripMenuItem_Click);
            // 
            // removeShipToolStripMenuItem
            // 
            this.removeShipToolStripMenuItem.Name = "removeShipToolStripMenuItem";
            this.removeShipToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.removeShipToolStripMenuItem.Text = "Remove Ship";
            this.removeShipToolStripMenuItem.Click += new System.EventHandler(this.removeShipToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(420, 376);
            this.Controls.Add(this.chooseInstlGB);
            this.Controls.Add(this.shipGB);
            this.Controls.Add(this.slotGB);
            this.Controls.Add(this.mainMS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMS;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "STL Manager";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.chooseInstlGB.ResumeLayout(false);
            this.shipGB.ResumeLayout(false);
            this.shipGB.PerformLayout();
            this.slotGB.ResumeLayout(false);
            this.slotGB.PerformLayout();
            this.mainMS.ResumeLayout(false);
            this.mainMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        internal ComboBox DirectoryCombo;
        private GroupBox chooseInstlGB;
        private GroupBox shipGB;
        private Label RaceLbl;
        private ComboBox RaceCombo;
        private Label EraLbl;
        private ComboBox EraCombo;
        private Label ClassLbl;
        private ComboBox ClassCombo;
        private GroupBox slotGB;
        private Label PlayerLbl;
        private ListBox PlayerList;
        private Button addPlayerBtn;
        private Label AllyLbl;
        private ListBox AllyList;
        private Button addAllyBtn;
        private Label EnemyLbl;
        private ListBox EnemyList;
        private Button addEnemyBtn;
        private Button clearBtn;
        private Button saveBtn;
        private MenuStrip mainMS;
        private ToolStripMenuItem FileStrip;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem configuratonToolStripMenuItem;
        private ToolStripMenuItem addInstallToolStripMenuItem;
        private ToolStripMenuItem removeInstallToolStripMenuItem;
        private ToolStripMenuItem addRaceToolStripMenuItem;
        private ToolStripMenuItem importShipsToolStripMenuItem;
        private ToolStripMenuItem removeShipToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
	}
}

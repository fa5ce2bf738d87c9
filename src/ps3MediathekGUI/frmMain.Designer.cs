namespace ps3Mediathek {
    partial class frmMain {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tabStart = new System.Windows.Forms.TabPage();
            this.txtSmallInfo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkReadData = new System.Windows.Forms.LinkLabel();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.picPS3 = new System.Windows.Forms.PictureBox();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.butSaveAllgemein = new System.Windows.Forms.Button();
            this.butSelFile = new System.Windows.Forms.Button();
            this.txtWebConfPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabZDF = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvZDF = new System.Windows.Forms.TreeView();
            this.lblLastCheck = new System.Windows.Forms.Label();
            this.butSaveZDF = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkShowPs3 = new System.Windows.Forms.CheckBox();
            this.cmbAkt = new System.Windows.Forms.ComboBox();
            this.lblAkt = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tcMain.SuspendLayout();
            this.tabStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPS3)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.tabZDF.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabStart);
            this.tcMain.Controls.Add(this.tabGeneral);
            this.tcMain.Controls.Add(this.tabZDF);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(573, 327);
            this.tcMain.TabIndex = 0;
            this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
            // 
            // tabStart
            // 
            this.tabStart.Controls.Add(this.txtSmallInfo);
            this.tabStart.Controls.Add(this.label1);
            this.tabStart.Controls.Add(this.lnkReadData);
            this.tabStart.Controls.Add(this.lnkHelp);
            this.tabStart.Controls.Add(this.picPS3);
            this.tabStart.Location = new System.Drawing.Point(4, 22);
            this.tabStart.Name = "tabStart";
            this.tabStart.Padding = new System.Windows.Forms.Padding(3);
            this.tabStart.Size = new System.Drawing.Size(565, 301);
            this.tabStart.TabIndex = 0;
            this.tabStart.Text = "Start";
            this.tabStart.UseVisualStyleBackColor = true;
            // 
            // txtSmallInfo
            // 
            this.txtSmallInfo.Location = new System.Drawing.Point(157, 243);
            this.txtSmallInfo.Multiline = true;
            this.txtSmallInfo.Name = "txtSmallInfo";
            this.txtSmallInfo.Size = new System.Drawing.Size(241, 50);
            this.txtSmallInfo.TabIndex = 3;
            this.txtSmallInfo.Text = "Um ps3Mediathek \"unsichtbar\" zu verwenden als Startparameter \"-nogui\" verwenden! Genaueres in der Hilfe.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 2;
            // 
            // lnkReadData
            // 
            this.lnkReadData.AutoSize = true;
            this.lnkReadData.Location = new System.Drawing.Point(8, 12);
            this.lnkReadData.Name = "lnkReadData";
            this.lnkReadData.Size = new System.Drawing.Size(117, 13);
            this.lnkReadData.TabIndex = 1;
            this.lnkReadData.TabStop = true;
            this.lnkReadData.Text = "Daten manuell einlesen";
            this.lnkReadData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReadData_LinkClicked);
            // 
            // lnkHelp
            // 
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.Location = new System.Drawing.Point(470, 12);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(89, 13);
            this.lnkHelp.TabIndex = 0;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Hilfe-Datei öffnen";
            // 
            // picPS3
            // 
            this.picPS3.Image = global::ps3Mediathek.Properties.Resources.Playstation_3_standing_256x256;
            this.picPS3.Location = new System.Drawing.Point(157, 12);
            this.picPS3.Name = "picPS3";
            this.picPS3.Size = new System.Drawing.Size(241, 281);
            this.picPS3.TabIndex = 4;
            this.picPS3.TabStop = false;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.butSaveAllgemein);
            this.tabGeneral.Controls.Add(this.butSelFile);
            this.tabGeneral.Controls.Add(this.txtWebConfPath);
            this.tabGeneral.Controls.Add(this.label2);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(565, 301);
            this.tabGeneral.TabIndex = 1;
            this.tabGeneral.Text = "Allgemeine Einstellungen";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // butSaveAllgemein
            // 
            this.butSaveAllgemein.Location = new System.Drawing.Point(487, 268);
            this.butSaveAllgemein.Name = "butSaveAllgemein";
            this.butSaveAllgemein.Size = new System.Drawing.Size(70, 25);
            this.butSaveAllgemein.TabIndex = 3;
            this.butSaveAllgemein.Text = "Speichern";
            this.butSaveAllgemein.UseVisualStyleBackColor = true;
            this.butSaveAllgemein.Click += new System.EventHandler(this.butSaveAllg_Click);
            // 
            // butSelFile
            // 
            this.butSelFile.Location = new System.Drawing.Point(482, 9);
            this.butSelFile.Name = "butSelFile";
            this.butSelFile.Size = new System.Drawing.Size(75, 23);
            this.butSelFile.TabIndex = 2;
            this.butSelFile.Text = "Auswählen";
            this.butSelFile.UseVisualStyleBackColor = true;
            this.butSelFile.Click += new System.EventHandler(this.butSelFile_Click);
            // 
            // txtWebConfPath
            // 
            this.txtWebConfPath.Location = new System.Drawing.Point(108, 11);
            this.txtWebConfPath.Name = "txtWebConfPath";
            this.txtWebConfPath.Size = new System.Drawing.Size(368, 20);
            this.txtWebConfPath.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Pfad für web.conf:";
            // 
            // tabZDF
            // 
            this.tabZDF.Controls.Add(this.splitContainer1);
            this.tabZDF.Location = new System.Drawing.Point(4, 22);
            this.tabZDF.Name = "tabZDF";
            this.tabZDF.Padding = new System.Windows.Forms.Padding(3);
            this.tabZDF.Size = new System.Drawing.Size(565, 301);
            this.tabZDF.TabIndex = 2;
            this.tabZDF.Text = "ZDF Mediathek";
            this.tabZDF.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.trvZDF);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblLastCheck);
            this.splitContainer1.Panel2.Controls.Add(this.butSaveZDF);
            this.splitContainer1.Panel2.Controls.Add(this.lblName);
            this.splitContainer1.Panel2.Controls.Add(this.txtName);
            this.splitContainer1.Panel2.Controls.Add(this.chkShowPs3);
            this.splitContainer1.Panel2.Controls.Add(this.cmbAkt);
            this.splitContainer1.Panel2.Controls.Add(this.lblAkt);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new System.Drawing.Size(559, 295);
            this.splitContainer1.SplitterDistance = 287;
            this.splitContainer1.TabIndex = 0;
            // 
            // trvZDF
            // 
            this.trvZDF.CheckBoxes = true;
            this.trvZDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvZDF.Location = new System.Drawing.Point(0, 0);
            this.trvZDF.Name = "trvZDF";
            this.trvZDF.ShowNodeToolTips = true;
            this.trvZDF.Size = new System.Drawing.Size(287, 295);
            this.trvZDF.TabIndex = 0;
            this.trvZDF.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvZDF_AfterCheck);
            this.trvZDF.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvZDF_AfterSelect);
            this.trvZDF.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvZDF_NodeMouseClick);
            // 
            // lblLastCheck
            // 
            this.lblLastCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblLastCheck.Location = new System.Drawing.Point(3, 132);
            this.lblLastCheck.Name = "lblLastCheck";
            this.lblLastCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLastCheck.Size = new System.Drawing.Size(254, 23);
            this.lblLastCheck.TabIndex = 7;
            this.lblLastCheck.Text = "Letzte Aktualisierung:";
            // 
            // butSaveZDF
            // 
            this.butSaveZDF.Location = new System.Drawing.Point(193, 265);
            this.butSaveZDF.Name = "butSaveZDF";
            this.butSaveZDF.Size = new System.Drawing.Size(70, 25);
            this.butSaveZDF.TabIndex = 6;
            this.butSaveZDF.Text = "Speichern";
            this.butSaveZDF.UseVisualStyleBackColor = true;
            this.butSaveZDF.Click += new System.EventHandler(this.butSaveZDF_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(166, 83);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(97, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Angezeigter Name:";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtName.Location = new System.Drawing.Point(38, 99);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(225, 20);
            this.txtName.TabIndex = 4;
            // 
            // chkShowPs3
            // 
            this.chkShowPs3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.chkShowPs3.AutoSize = true;
            this.chkShowPs3.Location = new System.Drawing.Point(134, 63);
            this.chkShowPs3.Name = "chkShowPs3";
            this.chkShowPs3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowPs3.Size = new System.Drawing.Size(129, 17);
            this.chkShowPs3.TabIndex = 3;
            this.chkShowPs3.Text = "Auf der PS3 anzeigen";
            this.chkShowPs3.UseVisualStyleBackColor = true;
            // 
            // cmbAkt
            // 
            this.cmbAkt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.cmbAkt.FormattingEnabled = true;
            this.cmbAkt.Location = new System.Drawing.Point(140, 36);
            this.cmbAkt.Name = "cmbAkt";
            this.cmbAkt.Size = new System.Drawing.Size(125, 21);
            this.cmbAkt.TabIndex = 2;
            // 
            // lblAkt
            // 
            this.lblAkt.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblAkt.AutoSize = true;
            this.lblAkt.Location = new System.Drawing.Point(35, 39);
            this.lblAkt.Name = "lblAkt";
            this.lblAkt.Size = new System.Drawing.Size(99, 13);
            this.lblAkt.TabIndex = 1;
            this.lblAkt.Text = "Aktualisierungsrate:";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(6, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(257, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "(Bezeichnung)";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 327);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "ps3Mediathek (c)2009 Max Mustermann";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tcMain.ResumeLayout(false);
            this.tabStart.ResumeLayout(false);
            this.tabStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPS3)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabZDF.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tabStart;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TextBox txtSmallInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkReadData;
        private System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.Button butSaveAllgemein;
        private System.Windows.Forms.Button butSelFile;
        private System.Windows.Forms.TextBox txtWebConfPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabZDF;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkShowPs3;
        private System.Windows.Forms.ComboBox cmbAkt;
        private System.Windows.Forms.Label lblAkt;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TreeView trvZDF;
        private System.Windows.Forms.Button butSaveZDF;
        private System.Windows.Forms.Label lblLastCheck;
        private System.Windows.Forms.PictureBox picPS3;
    }
}

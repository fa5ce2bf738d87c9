namespace ps3Mediathek {
    partial class frmNoGui {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoGui));
            this.timReload = new System.Windows.Forms.Timer(this.components);
            this.picPS3 = new System.Windows.Forms.PictureBox();
            this.ctxPS3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmClose = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPS3)).BeginInit();
            this.ctxPS3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timReload
            // 
            this.timReload.Enabled = true;
            this.timReload.Interval = 3000000;
            this.timReload.Tick += new System.EventHandler(this.timReload_Tick);
            // 
            // picPS3
            // 
            this.picPS3.ContextMenuStrip = this.ctxPS3;
            this.picPS3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPS3.Image = global::ps3Mediathek.Properties.Resources.Playstation_3_standing_32x32;
            this.picPS3.Location = new System.Drawing.Point(0, 0);
            this.picPS3.Name = "picPS3";
            this.picPS3.Size = new System.Drawing.Size(32, 29);
            this.picPS3.TabIndex = 0;
            this.picPS3.TabStop = false;
            this.picPS3.Click += new System.EventHandler(this.picPS3_Click);
            // 
            // ctxPS3
            // 
            this.ctxPS3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmClose});
            this.ctxPS3.Name = "ctxPS3";
            this.ctxPS3.Size = new System.Drawing.Size(185, 26);
            // 
            // ctmClose
            // 
            this.ctmClose.Name = "ctmClose";
            this.ctmClose.Size = new System.Drawing.Size(184, 22);
            this.ctmClose.Text = "Programm schliessen";
            this.ctmClose.Click += new System.EventHandler(this.ctmClose_Click);
            // 
            // frmNoGui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(32, 29);
            this.Controls.Add(this.picPS3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNoGui";
            this.Text = "frmNoGui";
            this.Load += new System.EventHandler(this.frmNoGui_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picPS3)).EndInit();
            this.ctxPS3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox picPS3;
        private System.Windows.Forms.Timer timReload;
        private System.Windows.Forms.ContextMenuStrip ctxPS3;
        private System.Windows.Forms.ToolStripMenuItem ctmClose;
    }
}

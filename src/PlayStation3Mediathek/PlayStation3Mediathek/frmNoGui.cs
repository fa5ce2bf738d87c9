/*
 * A borderless form pinned to the top-left corner that runs the spider once while loading and
 * again on every reload timer tick. Its context menu closes the form.
 */
namespace ps3Mediathek {
    using System;
    using System.Windows.Forms;

    public partial class frmNoGui : Form {
        public frmNoGui() {
            InitializeComponent();
        }

        private void picPS3_Click(object sender, EventArgs e) {
        }

        private void frmNoGui_Load(object sender, EventArgs e) {
            Left = 0;
            Top = 0;
            // The reload runs synchronously, so the form is resized only after the first pass
            // finishes.
            Reload();
            Width = picPS3.Width;
            Height = picPS3.Height;
        }

        private void Reload() {
            Text = "Spidere ZDF Mediathek...";
            Spider mySpider = new Spider();
            mySpider.DoSpider();
            Text = "[Warte]";
        }

        private void timReload_Tick(object sender, EventArgs e) {
            Reload();
        }

        private void ctmClose_Click(object sender, EventArgs e) {
            Close();
        }
    }
}

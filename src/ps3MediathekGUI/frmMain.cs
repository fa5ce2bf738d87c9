/*
 * Main window that edits the two files kept by Settings. The constructor makes sure both files
 * exist. Each time the ZDF or general tab is selected, the form reloads that tab's data from disk.
 * Tree nodes hold their link's Guid in Tag. Clicks and checks use that Guid with SearchLink to
 * find the link in _ZDFLinks and change it in memory. The ZDF save button then writes the whole
 * tree back and rebuilds the view. _currentGuid carries the last clicked or checked node from the
 * tree handlers to the save handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ps3Mediathek {
    public partial class frmMain : Form {

        /// <summary>
        /// Replaced by a freshly loaded instance whenever the general tab is selected.
        /// </summary>
        Settings _settings = new Settings();
        /// <summary>
        /// Null until the ZDF tab is first selected. butSaveZDF_Click returns early in that case.
        /// </summary>
        Links _ZDFLinks;
        Guid _currentGuid = new Guid();

        /// <summary>
        /// ChkSettings runs here so that both files exist before any tab tries to load them.
        /// </summary>
        public frmMain() {
            InitializeComponent();

            _settings.ChkSettings();
        }

        /// <summary>
        /// The combo lists the enum names, which are the strings the save handler writes into
        /// Reload.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            string[] arrValues = Enum.GetNames(typeof(Links.ReloadInterval));
            cmbAkt.Items.AddRange(arrValues);
        }

        /// <summary>
        /// Adds one node and then recurses into its SubElements. The first call passes the
        /// TreeView, and deeper calls pass the parent TreeNode. For the default file, "ZDF
        /// Mediathek" becomes the top node and its three children sit under it.
        /// </summary>
        private void fillTreeWithLinks(object parentNode, Links link) {
            TreeNode newNode = new TreeNode();
            newNode.Tag = link.Guid;
            newNode.Text = link.ShownTitle;
            newNode.Checked = link.ShowOnPs3;

            if (parentNode is TreeNode) {
                TreeNode nodeToAdd = (TreeNode)parentNode;
                nodeToAdd.Nodes.Add(newNode);
            }

            if (parentNode is TreeView) {
                TreeView nodeToAdd = (TreeView)parentNode;
                nodeToAdd.Nodes.Add(newNode);
            }

            if (link.SubElements != null && link.SubElements.Count > 0) {
                foreach (Links l in link.SubElements) {
                    fillTreeWithLinks(newNode, l);
                }
            }
        }

        /// <summary>
        /// Reloads on every visit, so in-memory edits that were never saved are dropped. Clearing
        /// first stops nodes from being added twice.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e) {
            TabControl currTabControl = (TabControl)sender;
            if (currTabControl.SelectedTab == tabZDF) {
                _ZDFLinks = _settings.LoadLinks();
                trvZDF.Nodes.Clear();
                fillTreeWithLinks(trvZDF, _ZDFLinks);

            } else if (currTabControl.SelectedTab == tabGeneral) {
                _settings = Settings.LoadSettings();
                txtWebConfPath.Text = _settings.WebConfPath;
            }
        }

        /// <summary>
        /// The window title shows a status message before and after the DoSpider call.
        /// </summary>
        private void lnkReadData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.Text = "Spidere ZDF Mediathek...";
            Spider s = new Spider();
            s.DoSpider();
            this.Text = "[Warte]";
        }

        private void butSaveAllg_Click(object sender, EventArgs e) {
            _settings.WebConfPath = txtWebConfPath.Text;
            _settings.SaveSettings(_settings);
        }

        /// <summary>
        /// Fills the right-hand panel from the clicked link and remembers its Guid for the save
        /// button.
        /// </summary>
        private void trvZDF_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            TreeNode node = e.Node;
            if (node != null) {
                if (node.Tag is Guid) {
                    _currentGuid = (Guid)node.Tag;
                    Links l = _ZDFLinks.SearchLink((Guid)node.Tag);
                    lblTitle.Text = l.Title;
                    cmbAkt.Text = l.Reload;
                    txtName.Text = l.ShownTitle;
                    chkShowPs3.Checked = l.ShowOnPs3;
                    lblLastCheck.Text = "Letzte Überprüfung: " + l.LastCheck.ToString();
                }
            }
        }

        /// <summary>
        /// Copies the panel's values into the link and writes the whole tree to zdf.xml. It then
        /// rebuilds the view so a changed name shows up, and the new nodes start collapsed.
        /// </summary>
        private void butSaveZDF_Click(object sender, EventArgs e) {
            if (_ZDFLinks == null) {
                return;
            }
            Links l = _ZDFLinks.SearchLink(_currentGuid);
            if (l == null) {
                return;
            }
            l.Reload = cmbAkt.Text;
            l.ShownTitle = txtName.Text;
            l.ShowOnPs3 = chkShowPs3.Checked;

            _settings.SaveSettings(_ZDFLinks);

            trvZDF.Nodes.Clear();
            fillTreeWithLinks(trvZDF, _ZDFLinks);
        }

        /// <summary>
        /// The filter only lists files named web.conf.
        /// </summary>
        private void butSelFile_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "w.conf";
            ofd.Filter = "web.conf|web.conf";
            ofd.InitialDirectory = @"C:\";
            ofd.Multiselect = false;
            ofd.FileOk += new CancelEventHandler(ofd_FileOk);
            ofd.ShowDialog();
        }

        /// <summary>
        /// The path goes into the text box only. It is written to disk when the general save button
        /// is pressed.
        /// </summary>
        private void ofd_FileOk(object sender, CancelEventArgs e) {
            OpenFileDialog ofd = (OpenFileDialog)sender;
            if (File.Exists(ofd.FileName)) {
                txtWebConfPath.Text = ofd.FileName;
            }
        }

        private void trvZDF_AfterSelect ( object sender, TreeViewEventArgs e ) {

        }

        /// <summary>
        /// Changes ShowOnPs3 in memory only and makes this node the current one. Nothing is written
        /// until the save button is pressed.
        /// </summary>
        private void trvZDF_AfterCheck ( object sender, TreeViewEventArgs e ) {
            TreeNode node = e.Node;
            if (node != null) {
                if (node.Tag is Guid) {
                    _currentGuid = (Guid)node.Tag;
                    Links l = _ZDFLinks.SearchLink((Guid)node.Tag);
                    l.ShowOnPs3 = node.Checked;
                }
            }
        }
    }
}

/*
 * Drives frmMain and frmNoGui through their named controls and then checks what reaches disk. Each
 * test first resets or seeds the settings files through TestFiles and builds a form. It edits
 * controls found by name and triggers saves by clicking buttons or by letting the form load. A
 * fresh Settings or a fresh form then reads back what was persisted. All tests share the same
 * files beside the program, so they depend on the assembly-wide setting in TestFiles that turns
 * off parallel test runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ps3Mediathek.Tests {
    // Needs a display (xvfb-run) and, for frmNoGui, the stand-in of stubs/ serving (README).
    public class FormTests {
        /// <summary>
        /// Switches tcMain to the given page before a test reads or edits that page's controls.
        /// </summary>
        static void Select(frmMain form, string tab) {
            TabControl tabs = TestFiles.Find<TabControl>(form, "tcMain");
            tabs.SelectedTab = TestFiles.Find<TabPage>(form, tab);
        }

        [Fact]
        public void FirstStartWritesTheDefaultLinksAndSettings() {
            TestFiles.Reset();

            // Only constructing and disposing the form happens here; the assertions below show
            // that this alone writes the default links and settings.xml.
            using (new frmMain()) {
            }

            // A new Settings reads from disk, so this checks what was persisted rather than the
            // form's in-memory tree.
            Links root = new Settings().LoadLinks();
            Assert.Equal("ZDF Mediathek", root.Title);
            Assert.Equal(new[] { "Nachrichten", "Sendungen", "Themen" }, root.SubElements.Select(l => l.Title));
            Assert.True(File.Exists(TestFiles.SettingsXml));
        }

        [Fact]
        public void AllgemeineEinstellungenStoresTheWebConfPath() {
            TestFiles.Reset();
            using (frmMain form = new frmMain()) {
                form.Show();
                Select(form, "tabGeneral");
                TestFiles.Find<TextBox>(form, "txtWebConfPath").Text = "/srv/pms/web.conf";
                TestFiles.Find<Button>(form, "butSaveAllgemein").PerformClick();
            }

            // A second form must read the path back from the saved settings, which proves the
            // button wrote it rather than just leaving it in the text box.
            using (frmMain form = new frmMain()) {
                form.Show();
                Select(form, "tabGeneral");
                Assert.Equal("/srv/pms/web.conf", TestFiles.Find<TextBox>(form, "txtWebConfPath").Text);
            }
        }

        [Fact]
        public void ZdfTabSavesTheClickedLinkAndTheCheckBoxes() {
            TestFiles.Reset();
            using (frmMain form = new frmMain()) {
                form.Show();
                Select(form, "tabZDF");
                Button save = TestFiles.Find<Button>(form, "butSaveZDF");
                save.PerformClick();
                TreeView tree = TestFiles.Find<TreeView>(form, "trvZDF");
                TreeNode root = tree.Nodes[0];
                // In the default order Nachrichten, Sendungen, Themen, this unchecks Sendungen,
                // which must come back as ShowOnPs3 false after the save.
                root.Nodes[1].Checked = false;
                // The protected OnNodeMouseClick is invoked by reflection to simulate a left click
                // on the third node (Themen), which fills cmbAkt, txtName and chkShowPs3 with that
                // link's values.
                typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(root.Nodes[2], MouseButtons.Left, 1, 0, 0) });
                // Täglich is the reload interval Themen starts with before being edited.
                Assert.Equal("Täglich", TestFiles.Find<ComboBox>(form, "cmbAkt").Text);
                TestFiles.Find<ComboBox>(form, "cmbAkt").Text = "Stündlich";
                TestFiles.Find<TextBox>(form, "txtName").Text = "Meine Themen";
                TestFiles.Find<CheckBox>(form, "chkShowPs3").Checked = false;
                save.PerformClick();

                // After saving, the node's text shows the edited shown title rather than the
                // original one.
                Assert.Equal("Meine Themen", tree.Nodes[0].Nodes[2].Text);
            }

            Links saved = new Settings().LoadLinks();
            Assert.False(saved.SearchLink("Sendungen").ShowOnPs3);
            Links themen = saved.SearchLink("Themen");
            Assert.Equal("Stündlich", themen.Reload);
            Assert.Equal("Meine Themen", themen.ShownTitle);
            Assert.False(themen.ShowOnPs3);
        }

        [Fact]
        public void NoGuiSpidersWhenItLoadsAndStartsItsTimer() {
            TestFiles.StoreWebConf();

            using (frmNoGui form = new frmNoGui()) {
                form.Show();
                // timReload is a private field, so it is read by reflection.
                Timer timer = (Timer)typeof(frmNoGui).GetField("timReload", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.True(timer.Enabled);
            }

            // Loading frmNoGui must already have spidered, giving the same 12 entries that a
            // direct DoSpider run produces in SpiderTests.
            Assert.Equal(12, File.ReadAllLines(TestFiles.WebConf).Count(l => l.StartsWith("videostream.Web,ZDF Mediathek,")));
        }
    }
}

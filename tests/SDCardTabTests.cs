using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class SDCardTabTests
    {
        static string[] Files(Toolbox t)
        {
            return t.Control<ListView>("listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        static TreeNode Open(Toolbox t, TreeNodeCollection nodes, string folder)
        {
            // First throws if no child has that text, so a folder missing from the tree fails the
            // test here.
            TreeNode node = nodes.Cast<TreeNode>().First(n => n.Text == folder);
            t.Control<TreeView>("treeView1").SelectedNode = node;
            t.Raise("treeView1_DoubleClick");
            return node;
        }

        static Toolbox Entered()
        {
            Toolbox t = new Toolbox().Connected();
            t.Raise("tabSDCARD_Enter");
            return t;
        }

        [Fact]
        public void EnteringTheTabShowsTheCardFoldersAndFiles()
        {
            using (Toolbox t = Entered())
            {
                // The card's top-level folders in this order, and the files at the card root.
                Assert.Equal(new[] { "Audio", "Config", "Jobs", "Tables" }, t.Control<TreeView>("treeView1").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "readme.txt", "test.prn" }, Files(t));
            }
        }

        [Fact]
        public void EnteringTheTabAgainListsEachFileOnce()
        {
            using (Toolbox t = Entered())
            {
                // Entering a second time must not add the same files to the list again.
                t.Raise("tabSDCARD_Enter");
                Assert.Equal(new[] { "readme.txt", "test.prn" }, Files(t));
            }
        }

        [Fact]
        public void DoubleClickingAFolderOpensIt()
        {
            using (Toolbox t = Entered())
            {
                // The folder is made after the tab was entered, so it appears only once Tables is
                // opened.
                Directory.CreateDirectory(FilesTabTests.Card(t, "Tables/old"));
                TreeNode tables = Open(t, t.Control<TreeView>("treeView1").Nodes, "Tables");
                Assert.Equal(new[] { "old" }, tables.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Opening a folder puts its subfolders under its tree node and its files in the
                // list.
                Assert.Equal(new[] { "english.bct", "german.bct", "mit.bin" }, Files(t));
            }
        }

        [Fact]
        public void AFolderTwoLevelsDownOpens()
        {
            using (Toolbox t = Entered())
            {
                Directory.CreateDirectory(FilesTabTests.Card(t, "Tables/old/older"));
                File.WriteAllText(FilesTabTests.Card(t, "Tables/old/older/x.bct"), "x");
                // Opens Tables, then old from Tables' children, then older from old's children.
                TreeNode old = Open(t, Open(t, t.Control<TreeView>("treeView1").Nodes, "Tables").Nodes, "old");
                Open(t, old.Nodes, "older");
                Assert.Equal(new[] { "x.bct" }, Files(t));
            }
        }

        [Fact]
        public void CopyingPutsTheFileInTheSelectedFolder()
        {
            using (Toolbox t = Entered())
            {
                string local = Path.Combine(t.Dir, "french.bct");
                File.WriteAllText(local, "# french\na 1\n");
                Open(t, t.Control<TreeView>("treeView1").Nodes, "Tables");
                // The file dialog that the copy handler opens is answered with the local file.
                t.OnDialog(f => FileDialogs.Pick(f, local));
                t.Raise("buttonCopyTo_Click");
                t.Settle();
                Assert.Equal(File.ReadAllText(local), File.ReadAllText(FilesTabTests.Card(t, "Tables/french.bct")));
            }
        }

        [Fact]
        public void DeletingRemovesTheSelectedFile()
        {
            using (Toolbox t = Entered())
            {
                Open(t, t.Control<TreeView>("treeView1").Nodes, "Tables");
                ListView files = t.Control<ListView>("listView1");
                _ = files.Handle; // Mono keeps a selection only once the list has its window
                // Only mit.bin is selected; german.bct must remain, so only the selected file is
                // deleted.
                files.Items.Cast<ListViewItem>().First(i => i.Text == "mit.bin").Selected = true;
                t.Raise("buttonDeleteFile_Click");
                t.Settle();
                Assert.False(File.Exists(FilesTabTests.Card(t, "Tables/mit.bin")));
                Assert.True(File.Exists(FilesTabTests.Card(t, "Tables/german.bct")));
            }
        }

        [Fact]
        public void FactoryResetBringsBackTheStartingValues()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                // HOMEPOS is first moved to 150, so the reset has a change to undo.
                t.SetText("textHomePosition", "150");
                t.Raise("buttonHomePosition_Click");
                Assert.Equal("150", t.Printer.Get("HOMEPOS"));
                t.Raise("buttonResetAllFactoryDefaults_Click");
                // An empty box stores nothing and shows the printer's value, here the starting 120
                // after the reset.
                t.SetText("textHomePosition", "");
                t.Raise("buttonHomePosition_Click");
                Assert.Equal("120", t.Text("textHomePosition"));
                Assert.Contains("INITIALIZE", t.Printer.Log);
            }
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AldeMex;
using Xunit;

namespace AldeMex.Tests
{
    /// <summary>
    /// The main window's jobs, each through its own handlers and dialogs.
    /// </summary>
    [Collection("Editor")]
    public class MainWindowTests
    {
        private readonly string Dir = TestFiles.NewFolder();
        private readonly Form_Main Main = new Form_Main();
        private readonly TreeView Tree;

        public MainWindowTests()
        {
            Main.NewProject(Path.Combine(Dir, "Game.xml"));
            Tree = TestFiles.Tree(Main);
        }

        private TreeNode AddFolder(TreeNode Parent, string Name)
        {
            TreeNode Folder = new TreeNode(Name) { Name = Name };
            Parent.Nodes.Add(Folder);
            return Folder;
        }

        private GameObject AddObject(TreeNode Parent, string Name)
        {
            GameObject GO = new GameObject { GOName = Name, Text = Name, Name = Name };
            Parent.Nodes.Add(GO);
            Data.GOTreeNodesCache.Add(GO);
            return GO;
        }

        private ListBox Actions()
        {
            return TestFiles.Field<ListBox>(Main, "Main_List_Actions");
        }

        [Fact]
        public void NewObjectLandsInTheSelectedFolder()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            Tree.SelectedNode = Level;
            bool EditingWhileOpen = false;

            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewObject_Click"), Form =>
            {
                EditingWhileOpen = Data.EditingNewObject;
                TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = "Hero";
                TestFiles.Field<TextBox>(Form, "NGO_TF_X").Text = "3";
                TestFiles.Click(Form, "NGO_Btn_Submit_Click");
            });

            GameObject Hero = Assert.IsType<GameObject>(Assert.Single(Level.Nodes));
            Assert.Equal(new object[] { "Hero", "Hero", 3 }, new object[] { Hero.Text, Hero.GOName, Hero.X });
            Assert.Same(Hero, Data.GetGOTreeGO("Hero"));
            Assert.True(EditingWhileOpen);
            Assert.False(Data.EditingNewObject);
        }

        [Fact]
        public void NewObjectNameMustBeLongFreeAndNotLikeANumberOrSpeech()
        {
            AddObject(Tree.Nodes[0], "Hero");
            List<bool> OpenAfter = new List<bool>();

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewObject_Click"), Form =>
            {
                foreach (string Name in new[] { "ab", "1ab", "TTSx", "Hero" })
                {
                    TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = Name;
                    TestFiles.Click(Form, "NGO_Btn_Submit_Click");
                    OpenAfter.Add(Form.Visible);
                }
                TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = "Door";
                TestFiles.Field<TextBox>(Form, "NGO_TF_X").Text = "x";
                TestFiles.Click(Form, "NGO_Btn_Submit_Click");
                OpenAfter.Add(Form.Visible);
            });

            Assert.Equal(new[] { true, true, true, true, true }, OpenAfter);
            Assert.Equal(5, Messages.Count);
            Assert.Single(Tree.Nodes[0].Nodes);
            Assert.Single(Data.GOTreeNodesCache);
        }

        [Fact]
        public void NewFolderNeedsAFreeName()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            Tree.SelectedNode = AddObject(Level, "Hero");
            List<bool> OpenAfter = new List<bool>();

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewFolder_Click"), Form =>
            {
                foreach (string Name in new[] { "", "Hero" })
                {
                    TestFiles.Field<TextBox>(Form, "NewFolder_TF_Name").Text = Name;
                    TestFiles.Click(Form, "NewFolder_Btn_Submit_Click");
                    OpenAfter.Add(Form.Visible);
                }
                TestFiles.Field<TextBox>(Form, "NewFolder_TF_Name").Text = "Rooms";
                TestFiles.Click(Form, "NewFolder_Btn_Submit_Click");
            });

            Assert.Equal(new[] { true, true }, OpenAfter);
            Assert.Equal(2, Messages.Count);
            Assert.Equal(new[] { "Hero", "Rooms" }, new[] { Level.Nodes[0].Text, Level.Nodes[1].Name });
            Assert.Same(Level.Nodes[1], Tree.SelectedNode);
        }

        /// <summary>
        /// Renaming edits the label in the tree itself, so the window is shown for it.
        /// </summary>
        [Fact]
        public void RenameTakesOnlyAFreeFolderName()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            AddFolder(Tree.Nodes[0], "Rooms");
            GameObject Hero = AddObject(Level, "Hero");
            Main.Show();
            List<bool> Editing = new List<bool>();
            List<string> Names = new List<string>();

            List<string> Messages = TestFiles.Answer(() =>
            {
                foreach (TreeNode Node in new[] { Hero, Tree.Nodes[0] })
                {
                    Tree.SelectedNode = Node;
                    TestFiles.Click(Main, "Main_Menu_Rename_Click");
                    Editing.Add(Node.IsEditing);
                }
                foreach (string Label in new[] { "Rooms", "Hero", "", "Level", "Stage" })
                {
                    Tree.SelectedNode = Level;
                    TestFiles.Click(Main, "Main_Menu_Rename_Click");
                    Editing.Add(Level.IsEditing);
                    foreach (Control Edit in Tree.Controls)
                    {
                        Edit.Text = Label;
                    }
                    Level.EndEdit(false);
                    Names.Add(Level.Text);
                }
            });
            Main.Close();

            Assert.Equal(new[] { false, false, true, true, true, true, true }, Editing);
            Assert.Equal(new[] { "Level", "Level", "Level", "Level", "Stage" }, Names);
            Assert.Equal(3, Messages.Count);
            Assert.Equal("Stage", Level.Name);
        }

        [Fact]
        public void DeleteTakesAFolderAndItsObjectsOutOfTheCache()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            Data.InitObject = AddObject(AddFolder(Level, "Inner"), "Hero");
            GameObject Door = AddObject(Tree.Nodes[0], "Door");

            Tree.SelectedNode = Level;
            TestFiles.Click(Main, "Main_Menu_Delete_Click");
            Tree.SelectedNode = Tree.Nodes[0];
            TestFiles.Click(Main, "Main_Menu_Delete_Click");

            Assert.Equal(new TreeNode[] { Door }, Data.GOTreeNodesCache);
            Assert.Null(Data.InitObject);
            Assert.Same(Door, Assert.Single(Tree.Nodes[0].Nodes));
        }
    }
}

/*
 * Builds a small project tree by hand, saves it with SaveProject and opens it in a second main
 * window. It then checks that the folder, the object's fields, its local variable and action row,
 * the init object and the global variables all come back. Assertions on the reopened tree use Same
 * to show that Data now refers to the loaded nodes.
 */
using System.IO;
using System.Windows.Forms;
using AldeMex;
using Xunit;

namespace AldeMex.Tests
{
    [Collection("Editor")]
    public class ProjectFileTests
    {
        [Fact]
        public void SavedProjectOpensAsTheSameTree()
        {
            string Dir = TestFiles.NewFolder();
            Form_Main Main = new Form_Main();
            // A new project first, so the static Data lists hold only what this test adds.
            Main.NewProject(Path.Combine(Dir, "Game.xml"));

            TreeView Tree = TestFiles.Tree(Main);
            TreeNode Folder = new TreeNode("Level One") { Name = "Level One" };
            Tree.Nodes[0].Nodes.Add(Folder);
            GameObject Hero = new GameObject { GOName = "Hero", Text = "Hero", Name = "Hero", X = 3, BY = 2, Delay = 0.5f, AudioLoop = true };
            Hero.LocalVariables.Add(new string[] { "lives", "3" });
            Hero.UpPressedActions.Add(new string[] { "1", "2", "", "", "", "", "False" });
            Folder.Nodes.Add(Hero);
            Data.InitObject = Hero;
            Data.GlobalVarCategories.Add("Scores");
            Data.addVariable("score", "10", "Scores");
            Main.SaveProject();

            Form_Main Reopened = new Form_Main();
            // Saving placed the project file under a "Game" subfolder of Dir.
            Reopened.OpenProject(Path.Combine(Dir, "Game", "Game.xml"));

            TreeNode LoadedFolder = TestFiles.Tree(Reopened).Nodes[0].Nodes[0];
            GameObject LoadedHero = (GameObject)LoadedFolder.Nodes[0];
            Assert.Equal("Level One", LoadedFolder.Text);
            Assert.Equal(new[] { 3, 2 }, new[] { LoadedHero.X, LoadedHero.BY });
            Assert.Equal(0.5f, LoadedHero.Delay);
            Assert.True(LoadedHero.AudioLoop);
            Assert.Equal(new[] { "lives", "3" }, (string[])LoadedHero.LocalVariables[0]);
            Assert.Equal(new[] { "1", "2", "", "", "", "", "False" }, LoadedHero.UpPressedActions[0]);
            // Same proves that InitObject now refers to the loaded node, not to the Hero built
            // before saving.
            Assert.Same(LoadedHero, Data.InitObject);
            Assert.Equal(new[] { "score", "10", "Scores" }, (string[])Data.GlobalVariables[0]);
            // "Scores" appears once, so reopening replaced the category list rather than adding to
            // it.
            Assert.Equal(new[] { "Scores" }, Data.GlobalVarCategories);
            // The cache is rebuilt from the loaded tree, so a name lookup finds the new node.
            Assert.Same(LoadedHero, Data.GetGOTreeGO("Hero"));
        }
    }
}

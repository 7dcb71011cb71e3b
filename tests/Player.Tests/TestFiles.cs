using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldeMex;
using Xunit;

namespace Player.Tests
{
    /// <summary>
    /// The player keeps its state in static fields, so its tests run one at a time.
    /// </summary>
    [CollectionDefinition("Player", DisableParallelization = true)]
    public class PlayerCollection
    {
    }

    static class TestFiles
    {
        public static string NewFolder()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "PlayerTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            return Dir;
        }

        /// <summary>
        /// Builds a small game with the editor's Build job into a new folder: Hero (the init
        /// object) moves, creates Enemy and moves on every period; Enemy, in a folder, has no
        /// variables. BuildProject reads Resources\GameRun from the editor's output folder.
        /// </summary>
        public static string BuildGame()
        {
            string Dir = NewFolder();
            GameObject Hero = new GameObject { GOName = "Hero", Text = "Hero", Name = "Hero", X = 3, BY = 2, Delay = 0.1f, AudioLoop = true };
            Hero.LocalVariables.Add(new string[] { "lives", "3" });
            Hero.CreationActions.Add(new string[] { "4", "", "2", "", "", "", "False" });
            Hero.CreationActions.Add(new string[] { "10", "Enemy.dat", "", "", "", "", "False" });
            Hero.DestructionActions.Add(new string[] { "11", "", "", "", "", "", "" });
            Hero.PeriodicalActions.Add(new string[] { "4", "", "1", "", "", "", "False" });
            GameObject Enemy = new GameObject { GOName = "Enemy", Text = "Enemy", Name = "Enemy", X = 10 };
            TreeView Tree = new TreeView();
            Tree.Nodes.Add("Game");
            Tree.Nodes[0].Nodes.Add(Hero);
            Tree.Nodes[0].Nodes.Add("Enemies").Nodes.Add(Enemy);
            Data.InitObject = Hero;
            Data.GlobalVariables.Clear();
            Data.GlobalVariables.Add(new string[] { "score", "10", "Scores" });
            Data.ProjectPath = Path.Combine(Dir, "Game.xml");
            string Previous = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "Player.Tests"), "AldeMex");
            try
            {
                Data.BuildProject(Dir, Tree, new ListBox(), false);
            }
            finally
            {
                Environment.CurrentDirectory = Previous;
            }
            return Dir;
        }

        /// <summary>
        /// Calls a private method of a form.
        /// </summary>
        public static void Call(object Owner, string Method)
        {
            Owner.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Owner, null);
        }
    }
}

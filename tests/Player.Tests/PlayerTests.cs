/*
 * Checks the build output and the player that runs it: the files in the built game folder, the
 * player's loading of built objects and global variables, and a short run of its main loop. The
 * folder comes from TestFiles.BuildGame. GameObject here is the editor's tree node type, while
 * RunObject is the player's runtime object. The loading test uses both the editor's Data and the
 * player's Debug_Data statics, and clears and resets them before loading.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AldeMex;
using Xunit;
using Zentario_PCP;
using RunObject = AldeMex.Debug_MainClasses.GameObject;

namespace Player.Tests
{
    [Collection("Player")]
    public class PlayerTests
    {
        /// <summary>
        /// The text written for each event that has no actions. Hero.dat ends with 29 of these
        /// after its 3 events with actions; Enemy.dat, which has no actions, has 32, the same 3 +
        /// 29 events.
        /// </summary>
        const string NoActions = "◙◙◙◙◙◙◘";

        [Fact]
        public void BuildWritesTheGameFolder()
        {
            string Dir = TestFiles.BuildGame();
            string GameData = Path.Combine(Dir, "GameData");

            // Hero.dat holds Hero's fields, its one local variable and then one entry per event.
            // The loading test reads this same file back into values such as X 3 and Delay 0.1.
            Assert.Equal("3◘0◘0◘0◘2◘0◘0◘0.1◘False◘-1◘lives◙3◘"
                + "4◙0◙2◙0◙0◙0◙False◙10◙Enemy.dat◙0◙0◙0◙0◙False◘"
                + "11◙0◙0◙0◙0◙0◙0◙◘"
                + "4◙0◙1◙0◙0◙0◙False◘"
                + string.Concat(Enumerable.Repeat(NoActions, 29)), File.ReadAllText(Path.Combine(GameData, "Hero.dat")));
            Assert.Equal("10◘0◘0◘0◘0◘0◘0◘0◘False◘0◘0◙0◘" + string.Concat(Enumerable.Repeat(NoActions, 32)), File.ReadAllText(Path.Combine(GameData, "Enemy.dat")));
            // Built globals hold only the name and value.
            Assert.Equal("score◙10", File.ReadAllText(Path.Combine(GameData, "GlobalData.dat")));
            Assert.Equal("Hero.dat", File.ReadAllText(Path.Combine(GameData, "InitObject.txt")));
            // The build stamps Data.GDEVersion into the folder.
            Assert.Equal(Data.GDEVersion, File.ReadAllText(Path.Combine(GameData, "BuildVersion.dat")));
            Assert.Equal("", File.ReadAllText(Path.Combine(GameData, "SaveData", "SAVEGAME.csv")));
            string[] Runner = { "Zentario Gamer Runner.exe", "Zentario Gamer Runner.exe.config", "Zentario Gamer Runner.pdb",
                "OpenTK.dll", "OpenTK.dll.config", "OpenTK.xml", "OpenTK.pdb", "NVorbis.dll", "NVorbis.xml", "NAudio.dll", "NAudio.xml",
                "NAudio.Vorbis.dll", "NAudio.Vorbis.xml", "Renci.SshNet.dll", "Renci.SshNet.xml", "System.Buffers.dll", "System.Memory.dll",
                "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "System.ValueTuple.dll",
                "Zentario PCP.vshost.exe", "Zentario PCP.vshost.exe.config", "Zentario PCP.vshost.exe.manifest" };
            // GetFiles lists only top-level files, so GameData is left out. Comparing the sorted
            // lists fails on any missing or extra file.
            Assert.Equal(Runner.OrderBy(Name => Name), Directory.GetFiles(Dir).Select(Path.GetFileName).OrderBy(Name => Name));
            // The runner exe is matched to the player's own assembly by assembly name rather than
            // by file name.
            Assert.Equal(typeof(Form_DebugMode).Assembly.GetName().Name, System.Reflection.AssemblyName.GetAssemblyName(Path.Combine(Dir, "Zentario Gamer Runner.exe")).Name);
        }

        [Fact]
        public void PlayerReadsTheBuiltObjectsAndGlobals()
        {
            // The loading calls below get no folder, or only a file name, so they read from this
            // static.
            Data.GameDirectory = Path.Combine(TestFiles.BuildGame(), "GameData");
            Debug_GlobalFunctions.LoadBuiltGameObjects(Data.GameDirectory);
            // These statics are appended to by loading, so they are cleared first. ObjectIDs is
            // reset to 1 so that the object created by Hero's actions gets ID 1.
            Debug_Data.GlobalVariables.Clear();
            Debug_Data.LoadInVariables();
            Debug_Data.GameObjects.Clear();
            Debug_Data.ObjectIDs = 1;
            // InitObject.txt names "Hero.dat". Hero is loaded with ID 0 and becomes the first
            // running object.
            RunObject Hero = Debug_GlobalFunctions.LoadGameObject(File.ReadAllText(Path.Combine(Data.GameDirectory, "InitObject.txt")), 0);
            Debug_Data.GameObjects.Add(Hero);

            Assert.Equal(new[] { "Enemy", "Hero" }, Data.GOTreeNodesCache.Select(Node => Node.Text).OrderBy(Name => Name));
            Assert.Equal(new[] { "score", "10" }, Debug_Data.GlobalVariables.Single());
            Assert.Equal(new[] { 3, 2, -1 }, new[] { Hero.X, Hero.BY, Hero.AudioLoops });
            Assert.Equal(0.1f, Hero.Delay);
            Assert.Equal(new[] { "lives", "3" }, Hero.LocalVariables.Single());
            // Only events that had actions carry rows; the others load as empty lists.
            Assert.Equal(new[] { new[] { "4", "0", "2", "0", "0", "0", "False" }, new[] { "10", "Enemy.dat", "0", "0", "0", "0", "False" } }, Hero.CreationActions);
            Assert.Equal(new[] { "11", "0", "0", "0", "0", "0", "0" }, Hero.DestructionActions.Single());
            Assert.Equal(new[] { "4", "0", "1", "0", "0", "0", "False" }, Hero.PeriodicalActions.Single());
            Assert.Empty(Hero.CollisionActions);
            Assert.Empty(Hero.AudioFinishedActions);
            GameObject Enemy = Data.GetGOTreeGO("Enemy");
            Assert.Empty(Enemy.LocalVariables);
            Assert.Empty(Enemy.CreationActions);

            // The loop test leaves this static flag set, so it is cleared before running actions.
            Form_DebugMode.KillMainThreadFlag = false;
            Hero.OnCreation();
            // Hero's creation actions take it from X 3 to 5 and create an Enemy as the second
            // running object, with ID 1 and X 10.
            Assert.Equal(5, Hero.X);
            RunObject Created = Debug_Data.GameObjects[1];
            Assert.Equal(new object[] { "Enemy", 1, 10 }, new object[] { Created.Name, Created.ID, Created.X });
        }

        [Fact]
        public void PlayerLoopPlaysTheBuiltGame()
        {
            Data.GameDirectory = Path.Combine(TestFiles.BuildGame(), "GameData");
            Debug_Data.Debug_Log.Clear();
            using (Form_DebugMode Player = new Form_DebugMode())
            {
                // StartGame is private and is called by reflection. The test then pumps Windows
                // messages until the log shows Hero at X 6, or until ten seconds pass.
                TestFiles.Call(Player, "StartGame");
                DateTime End = DateTime.Now.AddSeconds(10);
                while (!Debug_Data.Debug_Log.Contains("Hero X 6") && DateTime.Now < End)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // The static flag is set before the using block disposes the form. The loading
                // test clears it again.
                Form_DebugMode.KillMainThreadFlag = true;
            }

            // The values 5 and 10 match the creation results the loading test checks. The value 6
            // shows that Hero changed again while the loop ran.
            Assert.Contains("Hero X 5", Debug_Data.Debug_Log);
            Assert.Contains("Hero X 6", Debug_Data.Debug_Log);
            Assert.Contains("Enemy X 10", Debug_Data.Debug_Log);
        }
    }
}

/*
 * xUnit tests that work on the static Debug_Data store directly, with no form: each test fills
 * Debug_Data.GameObjects and GlobalVariables through Live and plain list adds. They then check the
 * look-ups, ClearAllObjects, a SaveGame and LoadGame round trip, and the channel and sound
 * helpers. All of this state is static, so the constructor empties it before every test.
 */
using System;
using System.IO;
using System.Linq;
using AldeMex;
using Xunit;

namespace AldeMex.Tests
{
    /// <summary>
    /// The state of a running game: look-ups, clearing, save and load, and sounds.
    /// </summary>
    [Collection("Editor")]
    public class DebugDataTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so this runs before each one; without it,
        /// objects and the ID counter from one test would leak into the next.
        /// </summary>
        public DebugDataTests()
        {
            Debug_Data.GameObjects.Clear();
            Debug_Data.GlobalVariables.Clear();
            Debug_Data.ObjectIDs = 0;
        }

        private static Debug_MainClasses.GameObject Live(int ID, string Name)
        {
            // Only ID and Name are set; adding the object to the list is what makes the look-ups
            // find it.
            Debug_MainClasses.GameObject GO = new Debug_MainClasses.GameObject { ID = ID, Name = Name };
            Debug_Data.GameObjects.Add(GO);
            return GO;
        }

        [Fact]
        public void VariableLookUpsGiveNullTextForAMissingName()
        {
            Debug_Data.GlobalVariables.Add(new[] { "score", "10" });
            Debug_MainClasses.GameObject Hero = Live(0, "Hero");
            Hero.LocalVariables.Add(new[] { "lives", "3" });

            Assert.Equal("10", Debug_Data.GetVarVal("score"));
            // A global look-up does not fall back to locals, nor a local one to globals; a miss
            // gives the text "Null", not a null reference.
            Assert.Equal("Null", Debug_Data.GetVarVal("lives"));
            Assert.Equal("3", Debug_Data.GetLocalVarVal(Hero, "lives"));
            Assert.Equal("Null", Debug_Data.GetLocalVarVal(Hero, "score"));
        }

        [Fact]
        public void ObjectLookUpsFindByNameOrIdAndGiveNullWhenAbsent()
        {
            Live(0, "Hero");
            Debug_MainClasses.GameObject Door = Live(4, "Door");

            Assert.Same(Door, Debug_Data.GetGameObject("Door"));
            Assert.Same(Door, Debug_Data.GetGameObjectByID(4));
            Assert.Null(Debug_Data.GetGameObject("Wall"));
            Assert.Null(Debug_Data.GetGameObjectByID(7));
        }

        [Fact]
        public void ClearAllObjectsKeepsOnlyTheCaller()
        {
            Live(0, "Hero");
            Debug_MainClasses.GameObject Caller = Live(1, "Door");
            Live(2, "Wall");

            Debug_Data.ClearAllObjects(Caller);

            // Comparing with a one-element array checks both that the caller stays and that the
            // objects before and after it are gone.
            Assert.Equal(new[] { Caller }, Debug_Data.GameObjects);
        }

        [Fact]
        public void LoadGameBringsBackWhatSaveGameWrote()
        {
            // SaveGame writes into Data.DebugSaveDirectory, so a fresh folder keeps saves from
            // other runs out.
            Data.DebugSaveDirectory = TestFiles.NewFolder();
            Debug_Data.GlobalVariables.Add(new[] { "score", "10" });
            Live(0, "Hero");
            Debug_MainClasses.GameObject Door = Live(5, "Door");
            Door.X = 3;
            Door.Y = 4;
            Door.LocalVariables.Add(new[] { "open", "no" });
            Door.LocalVariables.Add(new[] { "keys", "2" });
            Door.CreationActions.Add(new[] { "1", "", "5", "", "", "", "False" });
            Door.BtnFiveHoldActions.Add(new[] { "999", "hold", "", "", "", "", "False" });
            Debug_Data.SaveGame();

            // LoadGame must undo every change made after the save, including the extra Wall with
            // ID 8, for the asserts below to hold.
            Door.X = 9;
            Door.LocalVariables[0][1] = "yes";
            Debug_Data.GlobalVariables[0][1] = "99";
            Debug_Data.ClearAllObjects(null);
            Live(8, "Wall");
            Debug_Data.LoadGame();

            Debug_MainClasses.GameObject Loaded = Debug_Data.GetGameObjectByID(5);
            Assert.Equal(new[] { "Hero", "Door" }, Debug_Data.GameObjects.ConvertAll(GO => GO.Name));
            Assert.Equal(0, Debug_Data.GetGameObject("Hero").ID);
            Assert.Equal(new[] { 3, 4 }, new[] { Loaded.X, Loaded.Y });
            Assert.Equal("no", Debug_Data.GetLocalVarVal(Loaded, "open"));
            Assert.Equal("2", Debug_Data.GetLocalVarVal(Loaded, "keys"));
            Assert.Equal(new[] { "1", "", "5", "", "", "", "False" }, Loaded.CreationActions[0]);
            Assert.Equal("hold", Loaded.BtnFiveHoldActions[0][1]);
            Assert.Equal("10", Debug_Data.GetVarVal("score"));
            // ObjectIDs was 0 after the constructor; the test expects 6, one past the largest
            // saved ID, 5.
            Assert.Equal(6, Debug_Data.ObjectIDs);
        }

        [Fact]
        public void EachChannelHasAPlayingFlagOfItsOwn()
        {
            for (int Channel = 0; Channel < 16; Channel++)
            {
                Debug_GlobalFunctions.SetAudioChannelState(Channel, true);
                // Where uses GetAudioChannelState as a predicate over channels 0 to 15, so the
                // only channel reporting true must be the one just set; clearing it afterwards
                // gives the next pass a clean start.
                Assert.Equal(new[] { Channel }, Enumerable.Range(0, 16).Where(Debug_GlobalFunctions.GetAudioChannelState));
                Debug_GlobalFunctions.SetAudioChannelState(Channel, false);
            }
        }

        [Fact]
        public void LoadedSoundHasABufferUntilItIsUnloaded()
        {
            string Ogg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beep.ogg");
            Debug_Data.Init();

            Debug_Data.LoadAudioFile("beep", Ogg, Ogg);

            // 999 is what the look-up returns for a name with no loaded sound, as the unknown name
            // boop shows, so any other value means a buffer exists.
            Assert.NotEqual(999u, Debug_Data.GetSoundObject("beep"));
            Assert.Equal(999u, Debug_Data.GetSoundObject("boop"));
            Debug_Data.UnloadAudioFile("beep");
            Assert.Equal(999u, Debug_Data.GetSoundObject("beep"));
        }
    }
}

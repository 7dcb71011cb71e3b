/*
 * Integration tests that build editor templates, start a Form_DebugMode over them and step its
 * game loop by hand: Start stops the form's timer, Tick calls the timer handler directly, and keys
 * go through the static Keyboard state that the run reads. Setup writes the editor's
 * Data.GlobalVariables, while asserts read the running game's values from Debug_Data through
 * Global. Dispose releases every key used and closes the form, because that keyboard state and
 * Data are static and shared with the next test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using OpenTK.Audio.OpenAL;
using Xunit;

namespace AldeMex.Tests
{
    /// <summary>
    /// Plays a project through Form_DebugMode's own loop, one tick at a time, with keys pressed
    /// through the keyboard stand-in.
    /// </summary>
    [Collection("Editor")]
    public class DebugRunTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder for the project
        /// path, save files and copied sounds.
        /// </summary>
        private readonly string Dir = TestFiles.NewFolder();
        private Form_DebugMode Run;

        private static string[] Act(params string[] Fields)
        {
            // Fields left unset stay empty and the seventh defaults to "False"; passing more than
            // seven arguments makes CopyTo throw.
            string[] Action = { "", "", "", "", "", "", "False" };
            Fields.CopyTo(Action, 0);
            return Action;
        }

        private static GameObject Template(string Name)
        {
            // Name, GOName and Text all carry the same string, and BX, BY and BZ are set to 1
            // instead of being left at 0.
            return new GameObject { GOName = Name, Name = Name, Text = Name, BX = 1, BY = 1, BZ = 1 };
        }

        private void Start(GameObject Init, params GameObject[] Others)
        {
            // The cache is static, so it is cleared first; the first template added is also the
            // one set as Data.InitObject.
            Data.GOTreeNodesCache.Clear();
            Data.GOTreeNodesCache.Add(Init);
            Data.GOTreeNodesCache.AddRange(Others);
            Data.InitObject = Init;
            Data.ProjectPath = Path.Combine(Dir, "Game.xml");
            Data.DebugSaveDirectory = Dir;
            Run = new Form_DebugMode();
            Run.Show();
            // Stopping the timer right after Show keeps the loop still until Tick is called, so
            // each assert sees a known number of steps; the ?. guards against Field returning
            // null.
            TestFiles.Field<System.Windows.Forms.Timer>(Run, "timer1")?.Stop();
        }

        private void Tick()
        {
            TestFiles.Click(Run, "timer1_Tick");
        }

        private void Tap(Key Key)
        {
            // One tick runs with the key down and one with it up, so the press and the release
            // each get a tick of their own.
            Keyboard.SetKeyState(Key, true);
            Tick();
            Keyboard.SetKeyState(Key, false);
            Tick();
        }

        private static string Global(string Name)
        {
            return Debug_Data.GetVarVal(Name);
        }

        public void Dispose()
        {
            // Keyboard keeps held keys in a static set, so any key left down here would still be
            // down in the next test.
            foreach (Key Key in new[] { Key.W, Key.S, Key.P, Key.D1, Key.D2, Key.D3, Key.D4, Key.D5 })
            {
                Keyboard.SetKeyState(Key, false);
            }
            Run?.Close();
            Data.GlobalVariables.Clear();
        }

        [Fact]
        public void KeysMoveTheObjectAndAHeldKeyRepeats()
        {
            GameObject Hero = Template("Hero");
            Hero.UpPressedActions.Add(Act("5", "", "1"));
            Hero.UpHeldActions.Add(Act("5", "", "10"));
            Hero.DownPressedActions.Add(Act("8", "", "1"));
            Start(Hero);

            Keyboard.SetKeyState(Key.W, true);
            Tick();
            Assert.Equal(1, Debug_Data.GetGameObject("Hero").Y);
            // The pause puts real time between the two ticks; by the second tick the held actions
            // have added 10 to the 1 from the press, giving 11, and the S tap then brings Y to 10.
            Thread.Sleep(150);
            Tick();
            Assert.Equal(11, Debug_Data.GetGameObject("Hero").Y);
            Keyboard.SetKeyState(Key.W, false);
            Tick();
            Tap(Key.S);
            Assert.Equal(10, Debug_Data.GetGameObject("Hero").Y);
        }

        [Fact]
        public void HoldingPPausesTheLoopUntilItIsReleased()
        {
            GameObject Hero = Template("Hero");
            Hero.UpPressedActions.Add(Act("5", "", "1"));
            Start(Hero);

            Keyboard.SetKeyState(Key.P, true);
            // The second thread releases P after 400 ms while the tick below blocks on it; the 300
            // ms bound leaves room for timing slack.
            new Thread(() => { Thread.Sleep(400); Keyboard.SetKeyState(Key.P, false); }).Start();
            Stopwatch Paused = Stopwatch.StartNew();
            Tick();
            Assert.True(Paused.ElapsedMilliseconds >= 300);
            Assert.False(Form_DebugMode.Btn_PauseState);

            // Once the pause ends, the loop must still react to keys, so one W tap gives Y a value
            // of 1.
            Tap(Key.W);
            Assert.Equal(1, Debug_Data.GetGameObject("Hero").Y);
        }

        [Fact]
        public void CreatedObjectRunsItsCreationAndCollisionsHonourTheirCondition()
        {
            Data.GlobalVariables.Clear();
            Data.addVariable("armed", "no", "None");
            Data.addVariable("hit", "0", "None");
            Data.addVariable("made", "0", "None");
            GameObject Hero = Template("Hero");
            Hero.Btn3PressedActions.Add(Act("10", "Rock.sgo"));
            // The first and last collision actions bracket the change to hit, which should run
            // only while armed equals yes.
            Hero.CollisionActions.Add(Act("43", "G", "armed", "==", "C", "yes"));
            Hero.CollisionActions.Add(Act("21", "hit", "1"));
            Hero.CollisionActions.Add(Act("44"));
            GameObject Rock = Template("Rock");
            Rock.CreationActions.Add(Act("21", "made", "1"));
            Start(Hero, Rock);

            // Tapping 3 creates Rock from its template, which runs Rock's creation action; armed
            // is still no, so hit stays 0 even though Rock now exists.
            Tap(Key.D3);
            Assert.Equal("1", Global("made"));
            Assert.NotNull(Debug_Data.GetGameObject("Rock"));
            Assert.Equal("0", Global("hit"));

            // The change goes into the running game's own list, Debug_Data.GlobalVariables, so the
            // collision on the next tick passes the condition.
            Debug_Data.GlobalVariables.Find(Var => Var[0] == "armed")[1] = "yes";
            Tick();
            Assert.Equal("1", Global("hit"));
        }

        [Fact]
        public void AWaitInsideAFalseConditionIsSkipped()
        {
            Data.GlobalVariables.Clear();
            Data.addVariable("armed", "no", "None");
            GameObject Hero = Template("Hero");
            Hero.UpPressedActions.Add(Act("43", "G", "armed", "==", "C", "yes"));
            Hero.UpPressedActions.Add(Act("42", "", "5"));
            Hero.UpPressedActions.Add(Act("44"));
            Hero.UpPressedActions.Add(Act("5", "", "1"));
            Start(Hero);

            Keyboard.SetKeyState(Key.W, true);
            // One tick must both skip the wait inside the false block and run the action after it,
            // which a Y of 1 shows.
            Tick();

            Assert.Equal(1, Debug_Data.GetGameObject("Hero").Y);
        }

        [Fact]
        public void ARandomGlobalTakesALiteralMaximumAfterAVariableMinimum()
        {
            Data.GlobalVariables.Clear();
            Data.addVariable("low", "3", "None");
            Data.addVariable("roll", "0", "None");
            GameObject Hero = Template("Hero");
            // The minimum comes from the variable low, which is 3, and the maximum is the literal
            // 3, so the only possible roll is 3; any error would appear as a captured message.
            Hero.UpPressedActions.Add(Act("31", "roll", "low", "3"));
            Start(Hero);

            List<string> Messages = TestFiles.Answer(() => Tap(Key.W));

            Assert.Empty(Messages);
            Assert.Equal("3", Global("roll"));
        }

        [Fact]
        public void AStartThatFailsIsReportedAndAClosedRunStopsItsLoop()
        {
            Data.GlobalVariables.Clear();
            Data.addVariable("count", "lots", "None");
            GameObject Broken = Template("Hero");
            // count holds lots, which is not a number, and the creation actions that use it are
            // what make this start fail.
            Broken.CreationActions.Add(Act("52", "count", "2"));
            Broken.CreationActions.Add(Act("5", "", "1"));
            Broken.CreationActions.Add(Act("53"));

            // The window is open while its message shows; Answer closes it.
            Assert.Single(TestFiles.Answer(() => Start(Broken), Window => { }));

            // A second, working run checks that closing the form also stops timer1, which is
            // started by hand just before.
            Start(Template("Hero"));
            System.Windows.Forms.Timer Loop = TestFiles.Field<System.Windows.Forms.Timer>(Run, "timer1");
            Loop.Start();
            Run.Close();
            Assert.False(Loop.Enabled);
        }

        [Fact]
        public void SaveThenLoadBringsTheGameBack()
        {
            Data.GlobalVariables.Clear();
            Data.addVariable("score", "5", "None");
            GameObject Hero = Template("Hero");
            Hero.UpPressedActions.Add(Act("5", "", "1"));
            Hero.UpPressedActions.Add(Act("21", "score", "9"));
            Hero.Btn4PressedActions.Add(Act("14"));
            Hero.Btn5PressedActions.Add(Act("15"));
            Start(Hero);

            Tap(Key.D4);
            // This W tap sets Y to 1 and score to 9 after the D4 tap has saved; the D5 tap then
            // loads, and it must undo both changes.
            Tap(Key.W);
            Assert.Equal(1, Debug_Data.GetGameObject("Hero").Y);
            Tap(Key.D5);

            Assert.Equal(0, Debug_Data.GetGameObject("Hero").Y);
            Assert.Equal("5", Global("score"));
            Assert.Single(Debug_Data.GameObjects);
        }

        [Fact]
        public void ALoadedSoundPlaysAndItsEndRunsTheAudioFinishedActions()
        {
            // The load action names /Beep.ogg, so a copy goes into the project folder beside
            // Game.xml.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beep.ogg"), Path.Combine(Dir, "Beep.ogg"));
            Data.GlobalVariables.Clear();
            Data.addVariable("done", "0", "None");
            GameObject Hero = Template("Hero");
            Hero.Btn1PressedActions.Add(Act("38", "tone", "/Beep.ogg"));
            Hero.Btn1PressedActions.Add(Act("36", "tone", ""));
            Hero.AudioFinishedActions.Add(Act("21", "done", "1"));
            Start(Hero);

            // The key stays down after this tick, so the Playing check runs before any release
            // tick.
            Keyboard.SetKeyState(Key.D1, true);
            Tick();
            Debug_MainClasses.GameObject Player = Debug_Data.GetGameObject("Hero");
            // ChannelID picks the object's OpenAL source out of Debug_Data.AudioChannels.
            Assert.Equal(ALSourceState.Playing, AL.GetSourceState(Debug_Data.AudioChannels[Player.ChannelID]));
            Assert.Equal("0", Global("done"));

            Stopwatch Waited = Stopwatch.StartNew();
            // Ticking every 20 ms for up to 5 s gives the run time to notice the end of the sound
            // and run the AudioFinished actions.
            while (Global("done") != "1" && Waited.ElapsedMilliseconds < 5000)
            {
                Thread.Sleep(20);
                Tick();
            }
            Assert.Equal("1", Global("done"));
        }

        [Fact]
        public void APlayWithAnUnknownVolumeIsReportedAndTheEventGoesOn()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Beep.ogg"), Path.Combine(Dir, "Beep.ogg"));
            Data.GlobalVariables.Clear();
            Data.addVariable("done", "0", "None");
            GameObject Hero = Template("Hero");
            Hero.Btn1PressedActions.Add(Act("38", "tone", "/Beep.ogg"));
            Hero.Btn1PressedActions.Add(Act("57", "tone", "loud"));
            Hero.Btn1PressedActions.Add(Act("21", "done", "1"));
            Hero.Btn2PressedActions.Add(Act("36", "tone", "loud"));
            Start(Hero);

            List<string> Messages = TestFiles.Answer(() =>
            {
                Tap(Key.D1);
                Tap(Key.D2);
            });

            // One message comes from the D1 event and one from D2, each for the unknown volume
            // loud; done being 1 shows that the action after the failed one still ran.
            Assert.Equal(2, Messages.Count);
            Assert.Equal("1", Global("done"));
            Assert.False(Debug_Data.HoldChannelCheck);
        }

        [Fact]
        public void SpeechOfAGlobalVariableIsHandedToEspeak()
        {
            // A stand-in espeak-ng first on the PATH records what it is asked to say.
            string Said = Path.Combine(Dir, "said.txt");
            string FakeEspeak = Path.Combine(Dir, "espeak-ng");
            // echo "$@" joins the arguments with spaces into the single line compared below, and
            // the sleep keeps the process alive for a while, as real speech would.
            File.WriteAllText(FakeEspeak, "#!/bin/sh\necho \"$@\" > " + Said + "\nsleep 0.5\n");
            Process.Start("chmod", "+x " + FakeEspeak).WaitForExit();
            string Path0 = Environment.GetEnvironmentVariable("PATH");
            // With Dir first on PATH, Process.Start finds this script when SpeechSynthesizer
            // starts espeak-ng; the colon separator assumes a Unix-like system.
            Environment.SetEnvironmentVariable("PATH", Dir + ":" + Path0);
            try
            {
                Data.GlobalVariables.Clear();
                Data.addVariable("greeting", "Hello there", "None");
                GameObject Hero = Template("Hero");
                Hero.Btn2PressedActions.Add(Act("12", "greeting", "1"));
                Hero.Btn2PressedActions.Add(Act("13", "", "1"));
                Start(Hero);

                Tap(Key.D2);
                Stopwatch Waited = Stopwatch.StartNew();
                // espeak-ng runs asynchronously, so the test polls for up to 5 s for the file and
                // then waits 100 ms more for the write to finish.
                while (!File.Exists(Said) && Waited.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(50);
                }
                Thread.Sleep(100);
                // -a is the default Volume of 100 and -s is (Rate 0 + 10) * 22 = 220; the shell
                // strips the quotes around the text.
                Assert.Equal("-a 100 -s 220 Hello there", File.ReadAllText(Said).Trim());
            }
            finally
            {
                // PATH is process-wide, so it is restored even when an assert fails.
                Environment.SetEnvironmentVariable("PATH", Path0);
            }
        }
    }
}

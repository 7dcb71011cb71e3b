/*
 * Runs a game from the GameData folder in a debug window, driven by a 10 ms WinForms timer.
 * Loading resets Debug_Data, loads saved variables, built objects and InitObject.txt, then starts
 * the timer; each tick runs one MainRun cycle unless one is in progress or the form is closing. A
 * cycle polls the keyboard into static button flags, then for every game object fires creation,
 * pressed, held and released handlers by comparing each flag with its previous-cycle value, then
 * periodic, collision and audio checks. Closing sets the stop flag, stops the timer, clears the
 * objects and stops the audio sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Windows.Input;
using AldeMex;
using GameObject = AldeMex.Debug_MainClasses.GameObject;
using OpenTK.Audio.OpenAL;

namespace Zentario_PCP
{
    public partial class Form_DebugMode : Form
    {
        /// <summary>
        /// Set by timer1_Tick just before MainRun and cleared at the end of MainRun or in the
        /// tick's catch block; while it is true, ticks skip MainRun, so two cycles never run at
        /// once.
        /// </summary>
        public static bool RunningLoop = false;
        /// <summary>
        /// Current button states for this cycle, written by ProcessKeyUp and ProcessKeyDown from W,
        /// S, A, D, 1 to 5 and P; they are static, so they are shared by every instance of the
        /// form.
        /// </summary>
        public static bool Btn_UpState = false;
        public static bool Btn_DownState = false;
        public static bool Btn_LeftState = false;
        public static bool Btn_RightState = false;
        public static bool Btn_1State = false;
        public static bool Btn_2State = false;
        public static bool Btn_3State = false;
        public static bool Btn_4State = false;
        public static bool Btn_5State = false;
        /// <summary>
        /// True only while P is held; every ButtonResponse method then returns without firing any
        /// handler.
        /// </summary>
        public static bool Btn_PauseState = false;

        public static bool GamePlaying = false;
        /// <summary>
        /// Button states as they were at the end of the previous MainRun cycle; comparing them with
        /// the current flags gives press (false then true), hold (true then true) and release (true
        /// then false).
        /// </summary>
        public static bool BtnUpLastState = false;
        public static bool BtnDownLastState = false;
        public static bool BtnLeftLastState = false;
        public static bool BtnRightLastState = false;
        public static bool Btn1LastState = false;
        public static bool Btn2LastState = false;
        public static bool Btn3LastState = false;
        public static bool Btn4LastState = false;
        public static bool Btn5LastState = false;
        public static bool BtnPauseLastState = false;

        private FolderBrowserDialog folderBrowserDialog1;

        /// <summary>
        /// Set when the form closes and cleared again by StartGame; while set, each timer tick
        /// returns at once.
        /// </summary>
        public static bool KillMainThreadFlag = false;

        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Hold handlers may fire only once the clock has passed this time; MainRun moves it 100 ms
        /// ahead after any cycle that finds it passed, so held actions repeat about every 100 ms
        /// however often the timer ticks.
        /// </summary>
        private DateTime HoldLoopNextCycle = DateTime.Now;

        public Form_DebugMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls one button's hold handler every 100 ms for as long as that button's static flag
        /// stays true, checking pause before each call. Btn must be exactly "UP", "DOWN", "LEFT",
        /// "RIGHT" or "1" to "5"; any other string only runs the first pause check. The flag is
        /// never changed here, so the loop ends only when other code clears it.
        /// </summary>
        private void ButtonHoldLoop(GameObject GO, string Btn)
        {
            Debug_GlobalFunctions.CheckAndPauseGame();
            if (Btn == "UP")
            {
                while(Btn_UpState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnUpHold();
                }
            }
            if (Btn == "DOWN")
            {
                while (Btn_DownState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnDownHold();
                }
            }
            if (Btn == "LEFT")
            {
                while (Btn_LeftState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnLeftHold();
                }
            }
            if (Btn == "RIGHT")
            {
                while (Btn_RightState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnRightHold();
                }
            }
            if (Btn == "1")
            {
                while (Btn_1State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnBtn1Hold();
                }
            }
            if (Btn == "2")
            {
                while (Btn_2State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnBtn2Hold();
                }
            }
            if (Btn == "3")
            {
                while (Btn_3State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnBtn3Hold();
                }
            }
            if (Btn == "4")
            {
                while (Btn_4State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnBtn4Hold();
                }
            }
            if (Btn == "5")
            {
                while (Btn_5State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();
                    Thread.Sleep(100);
                    GO.OnBtn5Hold();
                }
            }

        }

        /// <summary>
        /// Fires the Up handlers of one object for this cycle. Each event runs only if the object
        /// has actions for it, and then either on its input edge or while ReturnWaitIndex reports a
        /// waiting entry for that event, which lets a waiting action sequence resume without the
        /// button. Example: Up went down this cycle (Btn_UpState true, BtnUpLastState false), so
        /// OnUpPressed runs; on later cycles both are true and OnUpHold runs about every 100 ms.
        /// </summary>
        private void ButtonResponse_UP(GameObject GO) // Button Up response container
        {
            // While P is held nothing fires here, yet MainRun still copies the last states, so a
            // button first pressed during the pause counts as held, not newly pressed, once P is
            // let go.
            if (Btn_PauseState == false) { 
            if (GO.UpPressedActions.Count > 0)
            {
                if ((Btn_UpState == true && BtnUpLastState == false) || GO.ReturnWaitIndex("UpPressed") > -1)
                {
                    GO.OnUpPressed();
                }
            }
            if (GO.UpHoldActions.Count > 0)
            {
                if ((Btn_UpState == true && BtnUpLastState == true) || GO.ReturnWaitIndex("UpHeld") > -1)
                {
                    // Hold needs the shared gate as well, so every object in a cycle gets the same
                    // hold decision.
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnUpHold();
                    }
                }
            }
            if (GO.UpReleasedActions.Count > 0)
            {
                // Fires on the one cycle that first sees the flag false, because BtnUpLastState
                // still holds true until the end of that cycle.
                if ((Btn_UpState == false && BtnUpLastState == true) || GO.ReturnWaitIndex("UpReleased") > -1)
                {
                    GO.OnUpReleased();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP, using the Down flags, the Down action lists and the
        /// wait names "DownPressed", "DownHeld" and "DownReleased".
        /// </summary>
        private void ButtonResponse_DOWN(GameObject GO) // Button Down response container
        {
            if (Btn_PauseState == false) { 
            if (GO.DownPressedActions.Count > 0)
            {
                if ((Btn_DownState == true && BtnDownLastState == false) || GO.ReturnWaitIndex("DownPressed") > -1)
                {
                    GO.OnDownPressed();
                }
            }
            if (GO.DownHoldActions.Count > 0)
            {
                if ((Btn_DownState == true && BtnDownLastState == true) || GO.ReturnWaitIndex("DownHeld") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnDownHold();
                    }
                }
            }
            if (GO.DownReleasedActions.Count > 0)
            {
                if ((Btn_DownState == false && BtnDownLastState == true) || GO.ReturnWaitIndex("DownReleased") > -1)
                {
                    GO.OnDownReleased();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP, using the Left flags, the Left action lists and the
        /// wait names "LeftPressed", "LeftHeld" and "LeftReleased".
        /// </summary>
        private void ButtonResponse_LEFT(GameObject GO) // Button Left response container
        {
            if (Btn_PauseState == false) { 
            if (GO.LeftPressedActions.Count > 0)
            {
                if ((Btn_LeftState == true && BtnLeftLastState == false) || GO.ReturnWaitIndex("LeftPressed") > -1)
                {
                    GO.OnLeftPressed();
                }
            }
            if (GO.LeftHoldActions.Count > 0)
            {
                if ((Btn_LeftState == true && BtnLeftLastState == true) || GO.ReturnWaitIndex("LeftHeld") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnLeftHold();
                    }
                }
            }
            if (GO.LeftReleasedActions.Count > 0)
            {
                if ((Btn_LeftState == false && BtnLeftLastState == true) || GO.ReturnWaitIndex("LeftReleased") > -1)
                {
                    GO.OnLeftReleased();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP, using the Right flags, the Right action lists and the
        /// wait names "RightPressed", "RightHeld" and "RightReleased".
        /// </summary>
        private void ButtonResponse_RIGHT(GameObject GO) // Button Right response container
        {
            if (Btn_PauseState == false) { 
            if (GO.RightPressedActions.Count > 0)
            {
                if ((Btn_RightState == true && BtnRightLastState == false) || GO.ReturnWaitIndex("RightPressed") > -1)
                {
                    GO.OnRightPressed();
                }
            }
            if (GO.RightHoldActions.Count > 0)
            {
                if ((Btn_RightState == true && BtnRightLastState == true) || GO.ReturnWaitIndex("RightHeld") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnRightHold();
                    }
                }
            }
            if (GO.RightReleasedActions.Count > 0)
            {
                if ((Btn_RightState == false && BtnRightLastState == true) || GO.ReturnWaitIndex("RightReleased") > -1)
                {
                    GO.OnRightReleased();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP for key 1, using the BtnOne action lists and the wait
        /// names "Btn1Pressed", "Btn1Held" and "Btn1Released".
        /// </summary>
        private void ButtonResponse_Btn1(GameObject GO) // Button 1 response container
        {
            if (Btn_PauseState == false) { 
            if (GO.BtnOnePressedActions.Count > 0)
            {
                if ((Btn_1State == true && Btn1LastState == false) || GO.ReturnWaitIndex("Btn1Pressed") > -1)
                {
                    GO.OnBtn1Pressed();
                }
            }
            if (GO.BtnOneHoldActions.Count > 0)
            {
                if ((Btn_1State == true && Btn1LastState == true) || GO.ReturnWaitIndex("Btn1Held") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnBtn1Hold();
                    }
                }
            }
            if (GO.BtnOneReleasedActions.Count > 0)
            {
                if ((Btn_1State == false && Btn1LastState == true) || GO.ReturnWaitIndex("Btn1Released") > -1)
                {
                    GO.OnBtn1Released();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP for key 2, using the BtnTwo action lists and the wait
        /// names "Btn2Pressed", "Btn2Held" and "Btn2Released".
        /// </summary>
        private void ButtonResponse_Btn2(GameObject GO) // Button 2 response container
        {
            if (Btn_PauseState == false) { 
            if (GO.BtnTwoPressedActions.Count > 0)
            {
                if ((Btn_2State == true && Btn2LastState == false) || GO.ReturnWaitIndex("Btn2Pressed") > -1)
                {
                    GO.OnBtn2Pressed();
                }
            }
            if (GO.BtnTwoHoldActions.Count > 0)
            {
                if ((Btn_2State == true && Btn2LastState == true) || GO.ReturnWaitIndex("Btn2Held") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnBtn2Hold();
                    }
                }
            }
            if (GO.BtnTwoReleasedActions.Count > 0)
            {
                if ((Btn_2State == false && Btn2LastState == true) || GO.ReturnWaitIndex("Btn2Released") > -1)
                {
                    GO.OnBtn2Released();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP for key 3, using the BtnThree action lists and the wait
        /// names "Btn3Pressed", "Btn3Held" and "Btn3Released".
        /// </summary>
        private void ButtonResponse_Btn3(GameObject GO) // Button 3 response container
        {
            if (Btn_PauseState == false) { 
            if (GO.BtnThreePressedActions.Count > 0)
            {
                if ((Btn_3State == true && Btn3LastState == false) || GO.ReturnWaitIndex("Btn3Pressed") > -1)
                {
                    GO.OnBtn3Pressed();
                }
            }
            if (GO.BtnThreeHoldActions.Count > 0)
            {
                if ((Btn_3State == true && Btn3LastState == true) || GO.ReturnWaitIndex("Btn3Held") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnBtn3Hold();
                    }
                }
            }
            if (GO.BtnThreeReleasedActions.Count > 0)
            {
                if ((Btn_3State == false && Btn3LastState == true) || GO.ReturnWaitIndex("Btn3Released") > -1)
                {
                    GO.OnBtn3Released();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP for key 4, using the BtnFour action lists and the wait
        /// names "Btn4Pressed", "Btn4Held" and "Btn4Released".
        /// </summary>
        private void ButtonResponse_Btn4(GameObject GO) // Button 4 response container
        {
            if (Btn_PauseState == false) { 
            if (GO.BtnFourPressedActions.Count > 0)
            {
                if ((Btn_4State == true && Btn4LastState == false) || GO.ReturnWaitIndex("Btn4Pressed") > -1)
                {
                    GO.OnBtn4Pressed();
                }
            }
            if (GO.BtnFourHoldActions.Count > 0)
            {
                if ((Btn_4State == true && Btn4LastState == true) || GO.ReturnWaitIndex("Btn4Held") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnBtn4Hold();
                    }
                }
            }
            if (GO.BtnFourReleasedActions.Count > 0)
            {
                if ((Btn_4State == false && Btn4LastState == true) || GO.ReturnWaitIndex("Btn4Released") > -1)
                {
                    GO.OnBtn4Released();
                }
            }
            }
        }

        /// <summary>
        /// Same rules as ButtonResponse_UP for key 5, using the BtnFive action lists and the wait
        /// names "Btn5Pressed", "Btn5Held" and "Btn5Released".
        /// </summary>
        private void ButtonResponse_Btn5(GameObject GO) // Button 5 response container
        {
            if (Btn_PauseState == false) { 
            if (GO.BtnFivePressedActions.Count > 0)
            {
                if ((Btn_5State == true && Btn5LastState == false) || GO.ReturnWaitIndex("Btn5Pressed") > -1)
                {
                    GO.OnBtn5Pressed();
                }
            }
            if (GO.BtnFiveHoldActions.Count > 0)
            {
                if ((Btn_5State == true && Btn5LastState == true) || GO.ReturnWaitIndex("Btn5Held") > -1)
                {
                    if (DateTime.Now > HoldLoopNextCycle)
                    {
                        GO.OnBtn5Hold();
                    }
                }
            }
            if (GO.BtnFiveReleasedActions.Count > 0)
            {
                if ((Btn_5State == false && Btn5LastState == true) || GO.ReturnWaitIndex("Btn5Released") > -1)
                {
                    GO.OnBtn5Released();
                }
            }
            }
        }

        /// <summary>
        /// Returns true when BuildVersion is at or below Data.CompatibleBuildVersion, comparing the
        /// first number, then the second, then the third. Both strings need at least three
        /// dot-separated integers: fewer parts throw IndexOutOfRangeException, non-numbers throw
        /// FormatException from int.Parse, and parts after the third are ignored. Example with
        /// compatible "1.2.2": "1.1.9" is true at the second number, "1.2.2" is true at the equal
        /// third number, and "1.3.0" is false.
        /// </summary>
        private bool BuildVersionCheck(string BuildVersion)
        {
            string[] Parts = BuildVersion.Split('.');
            int Major = int.Parse(Parts[0]);
            int Minor = int.Parse(Parts[1]);
            int HF = int.Parse(Parts[2]);
            string[] CompatibleParts = Data.CompatibleBuildVersion.Split('.');
            int CompatibleMajor = int.Parse(CompatibleParts[0]);
            int CompatibleMinor = int.Parse(CompatibleParts[1]);
            int CompatibleHF = int.Parse(CompatibleParts[2]);
            if (Major < CompatibleMajor)
            {
                return true;
            }
            if (Major == CompatibleMajor)
            {
                if (Minor < CompatibleMinor)
                {
                    return true;
                }
                if (Minor == CompatibleMinor)
                {
                    if (HF < CompatibleHF)
                    {
                        return true;
                    }
                    if (HF == CompatibleHF)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Resets the debug state and loads the game before any cycle can run: Debug_Data.Init,
        /// cleared lists and counters, saved variables, built objects from Data.GameDirectory, then
        /// InitObject.txt as a new object. The timer is created last, so a missing InitObject.txt
        /// throws from File.OpenRead before any tick exists.
        /// </summary>
        private void StartGame()
        {
            // Init Debug - Runs through debug run and saved info not stored in GL context list
            KillMainThreadFlag = false;
            Debug_Data.Init();

            Debug_Data.GlobalVariables.Clear();
            Debug_Data.GameObjects.Clear();
            Debug_Data.ObjectIDs = 0;
            Debug_Data.TTSHold = false; // Resets TTS hold
            Debug_Data.TTSRunID = 0;
            Debug_Data.TTSLastID = 0;
            Debug_Data.PressRuns = 0;
            Debug_Data.UpPressRuns = 0;
            Debug_Data.DownPressRuns = 0;
            Debug_Data.LeftPressRuns = 0;
            Debug_Data.RightPressRuns = 0;
            Debug_Data.Btn1PressRuns = 0;
            Debug_Data.Btn2PressRuns = 0;
            Debug_Data.Btn3PressRuns = 0;
            Debug_Data.Btn4PressRuns = 0;
            Debug_Data.Btn5PressRuns = 0;
            // Cleared so that a key already held when the game starts counts as a fresh press on
            // the first cycle.
            BtnUpLastState = false;
            BtnDownLastState = false;
            BtnLeftLastState = false;
            BtnRightLastState = false;
            Btn1LastState = false;
            Btn2LastState = false;
            Btn3LastState = false;
            Btn4LastState = false;
            Btn5LastState = false;
            BtnPauseLastState = false;
            Debug_Data.ObjectIDs = 0;
            // Keeps GOs in background, sets up variables from save data
            Debug_Data.GameObjects.Clear();
            Debug_Data.GlobalVariables.Clear();
            Debug_Data.LoadInVariables(); // Takes in .txt file of save data
            Debug_GlobalFunctions.LoadBuiltGameObjects(Data.GameDirectory);

            // Attempts to read in InitObject.txt to Debug mode
            StreamReader objectreader = new StreamReader(File.OpenRead( Data.GameDirectory + "/InitObject.txt"));
            string GameObjectText = objectreader.ReadToEnd();
            objectreader.Dispose();
            // The object takes the current ObjectIDs value as its ID and the counter is raised
            // after it is added, so the next object gets a different ID; if the counter is still 0
            // after loading, this object gets ID 0 and the counter becomes 1.
            GameObject GO = Debug_GlobalFunctions.LoadGameObject(GameObjectText, Debug_Data.ObjectIDs);
            Debug_Data.GameObjects.Add(GO);
            Debug_Data.ObjectIDs++;
            // Run Creation event
            if (GO.HasRunCreation != true || GO.ReturnWaitIndex("Creation") > -1)
            {
                // Runs outside the timer, before the first cycle.
                GO.OnCreation();
                // HasRunCreation is set only when the Creation wait index is -1 or 0; for a higher
                // index it stays false, so MainRun's first cycle runs OnCreation again.
                if (GO.ReturnWaitIndex("Creation") < 1)
                {
                    GO.HasRunCreation = true;
                }
            }

            // A WinForms timer raises Tick on the UI thread, so MainRun and every object handler
            // run there, one cycle at a time.
            timer1 = new System.Windows.Forms.Timer();
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1.Interval = 10; // in milliseconds
            timer1.Start();

        }

        private void Form_DebugMode_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the live keyboard state through System.Windows.Input.Keyboard instead of key
        /// events, so a press that starts and ends between two cycles is never seen. Each held key
        /// sets its flag and adds a log line on every cycle it stays down, not just once. Escape
        /// closes the form, which raises FormClosed and stops the timer.
        /// </summary>
        private void ProcessKeyDown()
        {
            if (Keyboard.IsKeyDown(Key.W))
            {
                Btn_UpState = true;
                Debug_Data.Debug_Log.Add("W Pressed");
            }
            if (Keyboard.IsKeyDown(Key.S))
            {
                Btn_DownState = true;
                Debug_Data.Debug_Log.Add("S Pressed");
            }
            if (Keyboard.IsKeyDown(Key.A))
            {
                Btn_LeftState = true;
                Debug_Data.Debug_Log.Add("A Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D))
            {
                Btn_RightState = true;
                Debug_Data.Debug_Log.Add("D Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D1))
            {
                Btn_1State = true;
                Debug_Data.Debug_Log.Add("1 Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D2))
            {
                Btn_2State = true;
                Debug_Data.Debug_Log.Add("2 Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D3))
            {
                Btn_3State = true;
                Debug_Data.Debug_Log.Add("3 Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D4))
            {
                Btn_4State = true;
                Debug_Data.Debug_Log.Add("4 Pressed");
            }
            if (Keyboard.IsKeyDown(Key.D5))
            {
                Btn_5State = true;
                Debug_Data.Debug_Log.Add("5 Pressed");
            }
            if (Keyboard.IsKeyDown(Key.P))
            {
                Btn_PauseState = true;
                Debug_Data.Debug_Log.Add("P Pressed");
            }
            if (Keyboard.IsKeyDown(Key.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Clears the flag of each key that is up and logs a release line for it, so every key not
        /// held adds one line per cycle. A key is either up or down when polled, so together with
        /// ProcessKeyDown each flag gets exactly one value per cycle.
        /// </summary>
        private void ProcessKeyUp()
        {
            if (Keyboard.IsKeyUp(Key.W))
            {
                Btn_UpState = false;
                Debug_Data.Debug_Log.Add("W Released");
            }
            if (Keyboard.IsKeyUp(Key.S))
            {
                Btn_DownState = false;
                Debug_Data.Debug_Log.Add("S Released");
            }
            if (Keyboard.IsKeyUp(Key.A))
            {
                Btn_LeftState = false;
                Debug_Data.Debug_Log.Add("A Released");
            }
            if (Keyboard.IsKeyUp(Key.D))
            {
                Btn_RightState = false;
                Debug_Data.Debug_Log.Add("D Released");
            }
            if (Keyboard.IsKeyUp(Key.D1))
            {
                Btn_1State = false;
                Debug_Data.Debug_Log.Add("1 Released");
            }
            if (Keyboard.IsKeyUp(Key.D2))
            {
                Btn_2State = false;
                Debug_Data.Debug_Log.Add("2 Released");
            }
            if (Keyboard.IsKeyUp(Key.D3))
            {
                Btn_3State = false;
                Debug_Data.Debug_Log.Add("3 Released");
            }
            if (Keyboard.IsKeyUp(Key.D4))
            {
                Btn_4State = false;
                Debug_Data.Debug_Log.Add("4 Released");
            }
            if (Keyboard.IsKeyUp(Key.D5))
            {
                Btn_5State = false;
                Debug_Data.Debug_Log.Add("5 Released");
            }
            if (Keyboard.IsKeyUp(Key.P))
            {
                Btn_PauseState = false;
                Debug_Data.Debug_Log.Add("P Released");
            }
        }

        /// <summary>
        /// One game cycle: trims the log, polls the keyboard, then for each object in the list from
        /// CreateShallowGOList runs creation, the nine button responses, PeriodicalLoop, collisions
        /// and the audio check, in that order. The hold gate and last states change only after
        /// every object has run, so all objects see the same edges in a cycle. Clearing RunningLoop
        /// last lets the next tick start a new cycle; an exception skips that step and leaves it to
        /// timer1_Tick.
        /// </summary>
        private void MainRun()
        {
            // Keeps the log at 300000 entries or fewer before this cycle adds to it, dropping the
            // oldest entries first.
            while (Debug_Data.Debug_Log.Count > 300000)
            {
                Debug_Data.Debug_Log.RemoveAt(0);
            }
            Debug_Data.Debug_Log.Add("--Main Loop Cycle Start--");

            // Called both before and after the keyboard is polled.
            Debug_GlobalFunctions.CheckAndPauseGame();

            ProcessKeyUp();
            ProcessKeyDown();

            Debug_GlobalFunctions.CheckAndPauseGame();
            
            // Action Container before game is cleared
            // First References all GameObjects in Backup List
            List<GameObject> ShallowGameObjects = Debug_Data.CreateShallowGOList();
            // Runs through shallow copy
            for (int i = 0; i < ShallowGameObjects.Count; i++)
            {
                GameObject MasterGO = ShallowGameObjects[i];
                Debug_Data.Debug_Log.Add("--" + MasterGO.Name + " action cycle start--");
                // Position and half sizes are logged each cycle, before any handler can change
                // them.
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "X " + MasterGO.X.ToString());
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "Y " + MasterGO.Y.ToString());
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "Z " + MasterGO.Z.ToString());
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "BX " + MasterGO.BX.ToString());
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "BY " + MasterGO.BY.ToString());
                Debug_Data.Debug_Log.Add(MasterGO.Name + " " + "BZ " + MasterGO.BZ.ToString());
                // Checks if HasRunCreation is true, and if It has a Wait State. If it doesn't have a wait State or HasRunCreation == false, the OnCreation
                // Function runs. Prevents running init events when things should resume or if they're in a wait state.
                if (MasterGO.HasRunCreation != true || MasterGO.ReturnWaitIndex("Creation") > -1)
                {
                    MasterGO.OnCreation();
                    // Set without checking the wait index, unlike StartGame; while a Creation wait
                    // remains, the condition above still reruns OnCreation on each cycle.
                    MasterGO.HasRunCreation = true;
                }
                ButtonResponse_UP(MasterGO);
                ButtonResponse_DOWN(MasterGO);
                ButtonResponse_LEFT(MasterGO);
                ButtonResponse_RIGHT(MasterGO);
                ButtonResponse_Btn1(MasterGO);
                ButtonResponse_Btn2(MasterGO);
                ButtonResponse_Btn3(MasterGO);
                ButtonResponse_Btn4(MasterGO);
                ButtonResponse_Btn5(MasterGO);
                MasterGO.PeriodicalLoop();
                // Only objects with collision actions test the others; each overlapping object
                // triggers OnCollision separately, so one cycle can fire it several times.
                if (MasterGO.CollisionActions.Count > 0)
                {
                    for (int j = 0; j < ShallowGameObjects.Count; j++) // Run collision detection for game objects
                    {
                        GameObject TargetGO = ShallowGameObjects[j];
                        // Boxes are centred at X, Y, Z with half sizes BX, BY, BZ; an axis
                        // overlaps unless one box ends before the other begins, and touching edges
                        // count. Example: master X 10, BX 2 spans 8 to 12; a target at X 13, BX 2
                        // spans 11 to 15 and overlaps, one at X 15 spans 13 to 17 and does not. A
                        // Collision wait index passes every test, so each target, the object
                        // itself included, triggers OnCollision.
                        if (!(TargetGO.X + TargetGO.BX < MasterGO.X - MasterGO.BX || TargetGO.X - TargetGO.BX > MasterGO.X + MasterGO.BX) || MasterGO.ReturnWaitIndex("Collision") > -1)
                        {
                            if (!(TargetGO.Y + TargetGO.BY < MasterGO.Y - MasterGO.BY || TargetGO.Y - TargetGO.BY > MasterGO.Y + MasterGO.BY) || MasterGO.ReturnWaitIndex("Collision") > -1)
                            {
                                if (!(TargetGO.Z + TargetGO.BZ < MasterGO.Z - MasterGO.BZ || TargetGO.Z - TargetGO.BZ > MasterGO.Z + MasterGO.BZ) || MasterGO.ReturnWaitIndex("Collision") > -1)
                                {
                                    if (TargetGO != MasterGO || MasterGO.ReturnWaitIndex("Collision") > -1)
                                    {
                                        // The target's ID is stored before OnCollision runs, for
                                        // the handler to read.
                                        MasterGO.CollidingGo = TargetGO.ID;
                                        MasterGO.OnCollision();
                                    }
                                }
                            }
                        }
                    }
                }
                // A ChannelID of -1 is skipped; any other value is passed to PlayEnded on every
                // cycle.
                if (MasterGO.ChannelID != -1)
                {
                    MasterGO.PlayEnded(MasterGO, MasterGO.ChannelID);
                }
            }
            // Checked after all objects, so the whole cycle shares one hold decision. Example:
            // with the gate at time t, a cycle at t plus 5 ms fires holds and moves the gate to t
            // plus 105 ms; cycles before then skip holds.
            if (DateTime.Now > HoldLoopNextCycle)
            {
                HoldLoopNextCycle = DateTime.Now.AddMilliseconds(100);
            }
            // Copied only after every object has run, so the next cycle compares against this
            // cycle's input.
            BtnUpLastState = Btn_UpState;
            BtnDownLastState = Btn_DownState;
            BtnLeftLastState = Btn_LeftState;
            BtnRightLastState = Btn_RightState;
            Btn1LastState = Btn_1State;
            Btn2LastState = Btn_2State;
            Btn3LastState = Btn_3State;
            Btn4LastState = Btn_4State;
            Btn5LastState = Btn_5State;
            RunningLoop = false;
        }

        /// <summary>
        /// The flag is set first so that no further tick starts MainRun while the game is cleared,
        /// and the timer is stopped, since the next start clears the flag. AudioChannels must hold
        /// at least 16 sources, indexes 0 to 15.
        /// </summary>
        private void Form_DebugMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            KillMainThreadFlag = true;
            if (timer1 != null)
            {
                timer1.Stop();
            }
            Debug_Data.GameObjects.Clear();
            AL.SourceStop(Debug_Data.AudioChannels[0]);
            AL.SourceStop(Debug_Data.AudioChannels[1]);
            AL.SourceStop(Debug_Data.AudioChannels[2]);
            AL.SourceStop(Debug_Data.AudioChannels[3]);
            AL.SourceStop(Debug_Data.AudioChannels[4]);
            AL.SourceStop(Debug_Data.AudioChannels[5]);
            AL.SourceStop(Debug_Data.AudioChannels[6]);
            AL.SourceStop(Debug_Data.AudioChannels[7]);
            AL.SourceStop(Debug_Data.AudioChannels[8]);
            AL.SourceStop(Debug_Data.AudioChannels[9]);
            AL.SourceStop(Debug_Data.AudioChannels[10]);
            AL.SourceStop(Debug_Data.AudioChannels[11]);
            AL.SourceStop(Debug_Data.AudioChannels[12]);
            AL.SourceStop(Debug_Data.AudioChannels[13]);
            AL.SourceStop(Debug_Data.AudioChannels[14]);
            AL.SourceStop(Debug_Data.AudioChannels[15]);
        }

        /// <summary>
        /// Closes the window the same way Escape does, so FormClosed does the cleanup.
        /// </summary>
        private void DebugMode_Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Load is wired to Form_DebugMode_Load_1, which starts the game, and FormClosed to the
        /// cleanup handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // Form_DebugMode
            // 
            this.ClientSize = new System.Drawing.Size(360, 187);
            this.Name = "Form_DebugMode";
            this.Text = "Zentario PCP v1.2.2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_DebugMode_FormClosed);
            this.Load += new System.EventHandler(this.Form_DebugMode_Load_1);
            this.ResumeLayout(false);

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The directories are set before StartGame, which reads Data.GameDirectory to find the
        /// object files; both sit under the application's startup folder.
        /// </summary>
        private void Form_DebugMode_Load_1(object sender, EventArgs e)
        {
            Data.GameDirectory = Application.StartupPath + "/GameData/";
            Data.DebugSaveDirectory = Application.StartupPath + "/GameData/SaveData/";
            GamePlaying = true;
            StartGame();
        }
        /// <summary>
        /// Any exception from MainRun adds the trace to the log, writes the whole log to a file and
        /// shows a modal message. RunningLoop is then cleared, so later ticks still run.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (KillMainThreadFlag == false) {
                try
                {
                    // RunningLoop is still true while the modal error box is shown, so ticks
                    // dispatched during that box skip MainRun.
                    if (RunningLoop == false)
                    {
                        RunningLoop = true;
                        MainRun();
                    }
                }
                catch (Exception er)
                {
                    Debug_Data.Debug_Log.Add("--ERROR--");
                    Debug_Data.Debug_Log.Add(er.ToString());
                    // Overwrites any earlier Debug_Log.txt with the whole log, the error included.
                    System.IO.File.WriteAllLines(Data.GameDirectory + "/Debug_Log.txt", Debug_Data.Debug_Log);
                    MessageBox.Show("Game Fault: Debug Log File written in " + Data.GameDirectory);
                    // Cleared after the message, so the game goes on with the next tick.
                    RunningLoop = false;
                }
            }
        }
    }
}

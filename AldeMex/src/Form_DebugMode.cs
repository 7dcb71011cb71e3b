/*
 * Runs a game session inside a Windows Forms window. On load it resets the shared Debug_Data
 * state, loads the initial game object and starts a 10 ms timer, and each tick runs one pass of
 * the game loop. A pass polls the keyboard into static button flags, then walks the game objects,
 * firing creation, press, hold and release, periodical, collision and sound-end events for each.
 * At the end it copies the current button flags into the last-state flags so the next pass can
 * detect edges. Hold events are throttled by one shared next-cycle time, and closing the form sets
 * a kill flag, stops the timer, empties the object list and stops the audio channels.
 */
using OpenTK;
using OpenTK.Audio;
using OpenTK.Audio.OpenAL;
using OpenTK.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_DebugMode : Form
    {
        /// <summary>
        /// Earliest time at which hold events may fire again. Every object's hold check compares
        /// against this one value, and MainRun moves it 100 ms ahead only after all objects have
        /// been processed. A pass that finds it expired can therefore fire hold events on every
        /// object. Example: a pass at t=0 ms fires holds and sets the value to t=100; passes at 10
        /// to 100 ms skip holds, and the first pass after 100 ms fires them again.
        /// </summary>
        private DateTime HoldLoopNextCycle = DateTime.Now;

        /// <summary>
        /// True while a MainRun pass is in progress. timer1_Tick sets it before calling MainRun,
        /// and MainRun clears it as its last step, so a tick that arrives before the pass ends does
        /// nothing.
        /// </summary>
        public static bool RunningLoop = false;

        /// <summary>
        /// Current state of each virtual button, true while its key is down. ProcessKeyDown only
        /// sets these and ProcessKeyUp only clears them. Btn_PauseState follows the P key and
        /// blocks every ButtonResponse method while it is held. The flags are static, so they
        /// outlive the form and are shared by every instance.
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
        public static bool Btn_PauseState = false;

        /// <summary>
        /// State of each button as of the end of the previous pass. Comparing these with the
        /// current flags gives three events: current true and last false is a press, both true is a
        /// hold, and current false with last true is a release. Load resets them to false so a new
        /// session cannot start with a release left over from an earlier one.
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

        /// <summary>
        /// Created in Load rather than in InitializeComponent; FormClosed checks it for null
        /// because Load can fail before the timer is created.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Once true, timer1_Tick returns without running a pass. Load clears it and FormClosed
        /// sets it.
        /// </summary>
        public static bool KillMainThreadFlag = false;
        /// <summary>
        /// The first game object. Load builds it from Data.InitObject and also adds it to
        /// Debug_Data.GameObjects, so MainRun treats it like any other object.
        /// </summary>
        private Debug_MainClasses.GameObject InitGO;

        public Form_DebugMode()
        {
            InitializeComponent();
        }

        #region Button Responses

        /// <summary>
        /// Blocking form of hold handling. For the named button ("UP", "DOWN", "LEFT", "RIGHT" or
        /// "1" to "5"), it loops while that button's static flag stays true and calls the object's
        /// hold handler once per cycle. A name matching none of these returns after the first pause
        /// check. Nothing inside the loops reads the keyboard, so a loop ends only when the flag is
        /// changed elsewhere.
        /// </summary>
        private void ButtonHoldLoop(Debug_MainClasses.GameObject GO, string Btn)
        {
            Debug_GlobalFunctions.CheckAndPauseGame();

            if (Btn == "UP")
            {
                while (Btn_UpState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    // The sleep comes before the call, so the first hold action fires 100 ms after
                    // the loop starts. Each cycle takes at least 100 ms plus the time the action
                    // takes.
                    System.Threading.Thread.Sleep(100);
                    GO.OnUpHold();
                }
            }

            if (Btn == "DOWN")
            {
                while (Btn_DownState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnDownHold();
                }
            }

            if (Btn == "LEFT")
            {
                while (Btn_LeftState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnLeftHold();
                }
            }

            if (Btn == "RIGHT")
            {
                while (Btn_RightState == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnRightHold();
                }
            }

            if (Btn == "1")
            {
                while (Btn_1State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnBtn1Hold();
                }
            }

            if (Btn == "2")
            {
                while (Btn_2State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnBtn2Hold();
                }
            }

            if (Btn == "3")
            {
                while (Btn_3State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnBtn3Hold();
                }
            }

            if (Btn == "4")
            {
                while (Btn_4State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnBtn4Hold();
                }
            }

            if (Btn == "5")
            {
                while (Btn_5State == true)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    System.Threading.Thread.Sleep(100);
                    GO.OnBtn5Hold();
                }
            }
        }

        /// <summary>
        /// Fires the UP events for one object in a pass. Each event is considered only when the
        /// object has actions for it. It fires on its key edge, or whenever ReturnWaitIndex for
        /// that event name returns above -1, whatever the key state. Example: W goes down, so
        /// Btn_UpState is true and BtnUpLastState false, and OnUpPressed runs. In later passes both
        /// are true and OnUpHold runs whenever HoldLoopNextCycle has passed. The pass after W goes
        /// up sees false and true and runs OnUpReleased.
        /// </summary>
        private void ButtonResponse_UP(Debug_MainClasses.GameObject GO)
        {
            // While P is held, no button event of any kind fires, including ones requested through
            // ReturnWaitIndex.
            if (Btn_PauseState == false)
            {
                if (GO.UpPressedActions.Count > 0)
                {
                    if ((Btn_UpState == true && BtnUpLastState == false) || GO.ReturnWaitIndex("UpPressed") > -1)
                    {
                        GO.OnUpPressed();
                    }
                }

                if (GO.UpHoldActions.Count > 0)
                {
                    // A pass runs on every tick, but a held key reaches OnUpHold at most once per
                    // 100 ms window set by HoldLoopNextCycle. The ReturnWaitIndex path is
                    // throttled the same way.
                    if ((Btn_UpState == true && BtnUpLastState == true) || GO.ReturnWaitIndex("UpHeld") > -1)
                    {
                        if (DateTime.Now > HoldLoopNextCycle)
                        {
                            GO.OnUpHold();
                        }
                    }
                }

                if (GO.UpReleasedActions.Count > 0)
                {
                    // A release needs the last state to be true, so it fires once, in the first
                    // pass after the key goes up. After that the last state is false too.
                    if ((Btn_UpState == false && BtnUpLastState == true) || GO.ReturnWaitIndex("UpReleased") > -1)
                    {
                        GO.OnUpReleased();
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as ButtonResponse_UP for the S key, using the Down flags, Down action lists
        /// and Down event names.
        /// </summary>
        private void ButtonResponse_DOWN(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern as ButtonResponse_UP for the A key, using the Left flags, Left action lists
        /// and Left event names.
        /// </summary>
        private void ButtonResponse_LEFT(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern as ButtonResponse_UP for the D key, using the Right flags, Right action
        /// lists and Right event names.
        /// </summary>
        private void ButtonResponse_RIGHT(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern as ButtonResponse_UP for the 1 key. The action lists are spelled BtnOne...,
        /// while the flags, handlers and event names use Btn1.
        /// </summary>
        private void ButtonResponse_Btn1(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern for the 2 key, with BtnTwo... action lists and Btn2 flags and event names.
        /// </summary>
        private void ButtonResponse_Btn2(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern for the 3 key, with BtnThree... action lists and Btn3 flags and event
        /// names.
        /// </summary>
        private void ButtonResponse_Btn3(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern for the 4 key, with BtnFour... action lists and Btn4 flags and event names.
        /// </summary>
        private void ButtonResponse_Btn4(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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
        /// Same pattern for the 5 key, with BtnFive... action lists and Btn5 flags and event names.
        /// </summary>
        private void ButtonResponse_Btn5(Debug_MainClasses.GameObject GO)
        {
            if (Btn_PauseState == false)
            {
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

        #endregion

        /// <summary>
        /// Starts a session. All static game state in Debug_Data and the last-state flags is reset
        /// first, because static fields keep their values from any earlier session in the same
        /// process. Variables are then loaded and the init object is created and run through its
        /// creation event. Only after that does the timer start, so no pass can run before the init
        /// object exists.
        /// </summary>
        private void Form_DebugMode_Load(object sender, EventArgs e)
        {
            try
            {
                KillMainThreadFlag = false;
                Debug_Data.Init();
                Debug_Data.GlobalVariables.Clear();
                Debug_Data.GameObjects.Clear();
                Debug_Data.ObjectIDs = 0;
                Debug_Data.TTSHold = false;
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
                Debug_Data.GameObjects.Clear();
                Debug_Data.GlobalVariables.Clear();

                Debug_Data.LoadInVariables();

                // ObjectIDs is 0 here after the reset, so the init object gets ID 0. The counter
                // then moves to 1 for the next object loaded.
                InitGO = Debug_GlobalFunctions.LoadGameObject(Data.InitObject, Debug_Data.ObjectIDs);
                Debug_Data.GameObjects.Add(InitGO);
                Debug_Data.ObjectIDs += 1;
                // Runs the creation event now instead of on the first tick. HasRunCreation is set
                // only when ReturnWaitIndex("Creation") returns below 1. Otherwise it stays false,
                // and the first MainRun pass runs OnCreation again.
                if (InitGO.HasRunCreation == false || InitGO.ReturnWaitIndex("Creation") > -1)
                {
                    InitGO.OnCreation();

                    if (InitGO.ReturnWaitIndex("Creation") < 1)
                    {
                        InitGO.HasRunCreation = true;
                    }
                }

                // Ticks come on the UI thread at the requested 10 ms. A tick that finds
                // RunningLoop still set is skipped, so a slow pass lowers the rate instead of
                // stacking calls.
                timer1 = new System.Windows.Forms.Timer();
                timer1.Tick += new EventHandler(timer1_Tick);
                timer1.Interval = 10;
                timer1.Start();
            }
            catch (Exception Ex)
            {
                // OpenAL load failures get their own message. Any other exception is shown as it
                // is, and if it comes before the timer starts, no ticks ever run.
                if (Ex.InnerException != null && Ex.InnerException.Message.Contains("openal32.dll"))
                {
                    MessageBox.Show("An error has occured with the openal library. It may not be installed or may need repairing. Download openal from www.openal.org/downloads/");
                }
                else
                {
                    MessageBox.Show("An error has occured starting the game: " + Ex.Message);
                }
            }
        }

        /// <summary>
        /// One pass of the game loop, called from timer1_Tick. Keys are polled first. Then each
        /// object in turn gets its creation check, the nine button responses, its periodical loop,
        /// the collision scan and the sound-end check. Last, the hold timer moves and the
        /// last-state flags are copied. The copy must stay after every object has been handled; if
        /// it moved earlier, objects later in the list would see a fresh press as a hold.
        /// </summary>
        private void MainRun()
        {
            Debug_GlobalFunctions.CheckAndPauseGame();

            // Each flag ends up matching its key: ProcessKeyUp clears the flags for keys that are
            // up, then ProcessKeyDown sets them for keys that are down. ProcessKeyDown can also
            // close the form when Escape is down.
            ProcessKeyUp();
            ProcessKeyDown();

            Debug_GlobalFunctions.CheckAndPauseGame();

            // Objects are taken from the list returned by CreateShallowGOList rather than from
            // Debug_Data.GameObjects. The outer loop and the collision scan both use this same
            // list.
            List<Debug_MainClasses.GameObject> Copy = Debug_Data.CreateShallowGOList();

            for (int i = 0; i < Copy.Count; i++)
            {
                Debug_MainClasses.GameObject ThisGO = Copy[i];

                // Unlike Load, this sets HasRunCreation to true whatever ReturnWaitIndex returns.
                // Any further creation run in a later pass then depends only on
                // ReturnWaitIndex("Creation") staying above -1.
                if (ThisGO.HasRunCreation == false || ThisGO.ReturnWaitIndex("Creation") > -1)
                {
                    ThisGO.OnCreation();
                    ThisGO.HasRunCreation = true;
                }

                ButtonResponse_UP(ThisGO);
                ButtonResponse_DOWN(ThisGO);
                ButtonResponse_LEFT(ThisGO);
                ButtonResponse_RIGHT(ThisGO);
                ButtonResponse_Btn1(ThisGO);
                ButtonResponse_Btn2(ThisGO);
                ButtonResponse_Btn3(ThisGO);
                ButtonResponse_Btn4(ThisGO);
                ButtonResponse_Btn5(ThisGO);

                ThisGO.PeriodicalLoop();

                // Box overlap test: bounds are the centre plus or minus the half-size on each
                // axis, and touching edges count as overlap. Example: ThisGO with X=10 and BX=2
                // spans 8 to 12; ColGo with X=15 and BX=3 spans 12 to 18. Since 18>=8 and 12<=12,
                // X overlaps and Y and Z are tested next. If ReturnWaitIndex("Collision") returns
                // above -1, every test passes, the self test included, and OnCollision runs for
                // every listed object.
                if (ThisGO.CollisionActions.Count > 0)
                {
                    for (int cols = 0; cols < Copy.Count; cols++)
                    {
                        Debug_MainClasses.GameObject ColGo = Copy[cols];

                        if ((ColGo.X + ColGo.BX >= ThisGO.X - ThisGO.BX && ColGo.X - ColGo.BX <= ThisGO.X + ThisGO.BX) || ThisGO.ReturnWaitIndex("Collision") > -1)
                        {
                            if ((ColGo.Y + ColGo.BY >= ThisGO.Y - ThisGO.BY && ColGo.Y - ColGo.BY <= ThisGO.Y + ThisGO.BY) || ThisGO.ReturnWaitIndex("Collision") > -1)
                            {
                                if ((ColGo.Z + ColGo.BZ >= ThisGO.Z - ThisGO.BZ && ColGo.Z - ColGo.BZ <= ThisGO.Z + ThisGO.BZ) || ThisGO.ReturnWaitIndex("Collision") > -1)
                                {
                                    if (ColGo != ThisGO || ThisGO.ReturnWaitIndex("Collision") > -1)
                                    {
                                        // CollidingGo is set before OnCollision so the handler can
                                        // tell which object it hit. With several overlapping
                                        // objects, OnCollision runs once per object in list order,
                                        // each time with a new CollidingGo.
                                        ThisGO.CollidingGo = ColGo.ID;
                                        ThisGO.OnCollision();
                                    }
                                }
                            }
                        }
                    }
                }

                // A ChannelID of -1 skips the play-end check.
                if (ThisGO.ChannelID != -1)
                {
                    ThisGO.PlayEnded(ThisGO, ThisGO.ChannelID); //Check for play end events on the channel everytime
                }
            }

            // The time moves only after every object has seen the expired value, so each hold
            // check in this pass could fire. The next hold can fire only after another 100 ms.
            if (DateTime.Now > HoldLoopNextCycle)
            {
                HoldLoopNextCycle = DateTime.Now.AddMilliseconds(100);
            }

            BtnUpLastState = Btn_UpState;
            BtnDownLastState = Btn_DownState;
            BtnLeftLastState = Btn_LeftState;
            BtnRightLastState = Btn_RightState;
            Btn1LastState = Btn_1State;
            Btn2LastState = Btn_2State;
            Btn3LastState = Btn_3State;
            Btn4LastState = Btn_4State;
            Btn5LastState = Btn_5State;

            // Cleared only when the pass finishes. If an exception escapes, timer1_Tick clears it
            // instead.
            RunningLoop = false;
        }

        /// <summary>
        /// Reads the keys with the WPF Keyboard class. W, S, A and D drive the four directions, 1
        /// to 5 the numbered buttons, and P pause. Escape closes the form from inside the pass.
        /// FormClosed then sets KillMainThreadFlag, so the ticks that follow do nothing.
        /// </summary>
        private void ProcessKeyDown()
        {
            if (Keyboard.IsKeyDown(Key.W))
            {
                Btn_UpState = true;
            }

            if (Keyboard.IsKeyDown(Key.S))
            {
                Btn_DownState = true;
            }

            if (Keyboard.IsKeyDown(Key.A))
            {
                Btn_LeftState = true;
            }

            if (Keyboard.IsKeyDown(Key.D))
            {
                Btn_RightState = true;
            }

            if (Keyboard.IsKeyDown(Key.D1))
            {
                Btn_1State = true;
            }

            if (Keyboard.IsKeyDown(Key.D2))
            {
                Btn_2State = true;
            }

            if (Keyboard.IsKeyDown(Key.D3))
            {
                Btn_3State = true;
            }

            if (Keyboard.IsKeyDown(Key.D4))
            {
                Btn_4State = true;
            }

            if (Keyboard.IsKeyDown(Key.D5))
            {
                Btn_5State = true;
            }

            if (Keyboard.IsKeyDown(Key.P))
            {
                Btn_PauseState = true;
            }

            if (Keyboard.IsKeyDown(Key.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Mirror of ProcessKeyDown that clears each flag whose key is up. Escape has no flag, so
        /// it has no entry here.
        /// </summary>
        private void ProcessKeyUp()
        {
            if (Keyboard.IsKeyUp(Key.W))
            {
                Btn_UpState = false;
            }

            if (Keyboard.IsKeyUp(Key.S))
            {
                Btn_DownState = false;
            }

            if (Keyboard.IsKeyUp(Key.A))
            {
                Btn_LeftState = false;
            }

            if (Keyboard.IsKeyUp(Key.D))
            {
                Btn_RightState = false;
            }

            if (Keyboard.IsKeyUp(Key.D1))
            {
                Btn_1State = false;
            }

            if (Keyboard.IsKeyUp(Key.D2))
            {
                Btn_2State = false;
            }

            if (Keyboard.IsKeyUp(Key.D3))
            {
                Btn_3State = false;
            }

            if (Keyboard.IsKeyUp(Key.D4))
            {
                Btn_4State = false;
            }

            if (Keyboard.IsKeyUp(Key.D5))
            {
                Btn_5State = false;
            }

            if (Keyboard.IsKeyUp(Key.P))
            {
                Btn_PauseState = false;
            }
        }

        private void Form_DebugMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Set before clearing the list so that later ticks stop instead of running on an
                // empty game. The timer is stopped too, since the next run clears the flag.
                KillMainThreadFlag = true;
                if (timer1 != null)
                {
                    timer1.Stop();
                }

                Debug_Data.GameObjects.Clear();

                // Stops the sixteen audio channels at indices 0 to 15 one by one. If any call
                // throws, the remaining channels are skipped and Data.DebugRunning is left
                // unchanged.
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

                Data.DebugRunning = false;
            }
            catch (Exception Ex)
            {
                // Only OpenAL load failures are reported. Any other exception ends the handler
                // without a message.
                if (Ex.InnerException != null && Ex.InnerException.Message.Contains("openal32.dll"))
                {
                    MessageBox.Show("An error has occured with the openal library. It may not be installed or may need repairing. Download openal from www.openal.org/downloads/");
                }
            }
        }

        private void DebugMode_Btn_Close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which performs the shutdown.
            Close();
        }

        private void Form_DebugMode_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Windows Forms timer ticks run on the UI thread. RunningLoop skips a tick while an
        /// earlier MainRun has not yet reached its end, and KillMainThreadFlag makes every tick
        /// after the form closes do nothing. An exception from MainRun is shown, and RunningLoop
        /// is cleared after the message, so later ticks still run.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!KillMainThreadFlag)
            {
                if (!RunningLoop)
                {
                    RunningLoop = true;
                    try
                    {
                        MainRun();
                    }
                    catch (Exception Ex)
                    {
                        // The message box is modal. Ticks keep arriving while it is open but find
                        // RunningLoop still true and do nothing, so a fault shows one box at a
                        // time.
                        MessageBox.Show("Game Fault: " + Ex.Message);
                        RunningLoop = false;
                    }
                }
            }
        }
    }
}

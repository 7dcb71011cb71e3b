using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Audio.OpenAL;
#if PLAYER
using Form_DebugMode = Zentario_PCP.Form_DebugMode;
#endif

namespace AldeMex
{
    internal class Debug_MainClasses
    {
        public class GameObject
        {
            public string SavedAudioName;
            public string SavedAudioVolume;

            private DateTime CreationWaitTime;
            private DateTime DestructionWaitTime;
            private DateTime PeriodicalWaitTime;
            private DateTime CollisionWaitTime;
            private DateTime AudioFinishedWaitTime;
            private DateTime UpPressedWaitTime;
            private DateTime DownPressedWaitTime;
            private DateTime LeftPressedWaitTime;
            private DateTime RightPressedWaitTime;
            private DateTime Btn1PressedWaitTime;
            private DateTime Btn2PressedWaitTime;
            private DateTime Btn3PressedWaitTime;
            private DateTime Btn4PressedWaitTime;
            private DateTime Btn5PressedWaitTime;
            private DateTime UpReleasedWaitTime;
            private DateTime DownReleasedWaitTime;
            private DateTime LeftReleasedWaitTime;
            private DateTime RightReleasedWaitTime;
            private DateTime Btn1ReleasedWaitTime;
            private DateTime Btn2ReleasedWaitTime;
            private DateTime Btn3ReleasedWaitTime;
            private DateTime Btn4ReleasedWaitTime;
            private DateTime Btn5ReleasedWaitTime;
            private DateTime UpHeldWaitTime;
            private DateTime DownHeldWaitTime;
            private DateTime LeftHeldWaitTime;
            private DateTime RightHeldWaitTime;
            private DateTime Btn1HeldWaitTime;
            private DateTime Btn2HeldWaitTime;
            private DateTime Btn3HeldWaitTime;
            private DateTime Btn4HeldWaitTime;
            private DateTime Btn5HeldWaitTime;

            public int CollidingGo;

            private Debug_GlobalFunctions GameFunction = new Debug_GlobalFunctions();
            public bool SavedAudio = false;
            public bool SavedPositional = false;

            private int CreationASC = 0;
            private int DestructionASC = 0;
            private int CollisionASC = 0;
            private int PeriodicalASC = 0;
            private int AudioFinishedASC = 0;
            private int UpPressedASC = 0;
            private int DownPressedASC = 0;
            private int LeftPressedASC = 0;
            private int RightPressedASC = 0;
            private int Btn1PressedASC = 0;
            private int Btn2PressedASC = 0;
            private int Btn3PressedASC = 0;
            private int Btn4PressedASC = 0;
            private int Btn5PressedASC = 0;
            private int UpReleasedASC = 0;
            private int DownReleasedASC = 0;
            private int LeftReleasedASC = 0;
            private int RightReleasedASC = 0;
            private int Btn1ReleasedASC = 0;
            private int Btn2ReleasedASC = 0;
            private int Btn3ReleasedASC = 0;
            private int Btn4ReleasedASC = 0;
            private int Btn5ReleasedASC = 0;
            private int UpHeldASC = 0;
            private int DownHeldASC = 0;
            private int LeftHeldASC = 0;
            private int RightHeldASC = 0;
            private int Btn1HeldASC = 0;
            private int Btn2HeldASC = 0;
            private int Btn3HeldASC = 0;
            private int Btn4HeldASC = 0;
            private int Btn5HeldASC = 0;

            private int CreationWaitIndex = -1;
            private int DestructionWaitIndex = -1;
            private int PeriodicalWaitIndex = -1;
            private int CollisionWaitIndex = -1;
            private int AudioFinishedWaitIndex = -1;
            private int UpPressedWaitIndex = -1;
            private int DownPressedWaitIndex = -1;
            private int LeftPressedWaitIndex = -1;
            private int RightPressedWaitIndex = -1;
            private int Btn1PressedWaitIndex = -1;
            private int Btn2PressedWaitIndex = -1;
            private int Btn3PressedWaitIndex = -1;
            private int Btn4PressedWaitIndex = -1;
            private int Btn5PressedWaitIndex = -1;
            private int UpReleasedWaitIndex = -1;
            private int DownReleasedWaitIndex = -1;
            private int LeftReleasedWaitIndex = -1;
            private int RightReleasedWaitIndex = -1;
            private int Btn1ReleasedWaitIndex = -1;
            private int Btn2ReleasedWaitIndex = -1;
            private int Btn3ReleasedWaitIndex = -1;
            private int Btn4ReleasedWaitIndex = -1;
            private int Btn5ReleasedWaitIndex = -1;
            private int UpHeldWaitIndex = -1;
            private int DownHeldWaitIndex = -1;
            private int LeftHeldWaitIndex = -1;
            private int RightHeldWaitIndex = -1;
            private int Btn1HeldWaitIndex = -1;
            private int Btn2HeldWaitIndex = -1;
            private int Btn3HeldWaitIndex = -1;
            private int Btn4HeldWaitIndex = -1;
            private int Btn5HeldWaitIndex = -1;

            public float LastVolume = 1f;
            public float LastPitch = 1f;
            public float LastLeftVolume = 1f;
            public float LastRightVolume = 1f;
            public float LastPan = 0f;
            private bool SkipAudioStopHandler = true;
            public bool AudioEndRunning = false;

            public int ID = -1;
            public string Name = "";
            public int X = 0;
            public int Y = 0;
            public int Z = 0;
            public int BX = 0;
            public int BY = 0;
            public int BZ = 0;
            public string Audio = null;
            public int AudioLoops = -1;
            public double Delay = 0d;
            public bool HasRunCreation = false;
            public int ChannelID = -1;
            public bool EndLoopThreadFlag = false;
            public bool AudioRunning = false;

            public List<string[]> LocalVariables = new List<string[]>();
            public List<string[]> CreationActions = new List<string[]>();
            public List<string[]> DestructionActions = new List<string[]>();
            public List<string[]> PeriodicalActions = new List<string[]>();
            public List<string[]> CollisionActions = new List<string[]>();
            public List<string[]> UpPressedActions = new List<string[]>();
            public List<string[]> DownPressedActions = new List<string[]>();
            public List<string[]> LeftPressedActions = new List<string[]>();
            public List<string[]> RightPressedActions = new List<string[]>();
            public List<string[]> BtnOnePressedActions = new List<string[]>();
            public List<string[]> BtnTwoPressedActions = new List<string[]>();
            public List<string[]> BtnThreePressedActions = new List<string[]>();
            public List<string[]> BtnFourPressedActions = new List<string[]>();
            public List<string[]> BtnFivePressedActions = new List<string[]>();
            public List<string[]> UpReleasedActions = new List<string[]>();
            public List<string[]> DownReleasedActions = new List<string[]>();
            public List<string[]> LeftReleasedActions = new List<string[]>();
            public List<string[]> RightReleasedActions = new List<string[]>();
            public List<string[]> BtnOneReleasedActions = new List<string[]>();
            public List<string[]> BtnTwoReleasedActions = new List<string[]>();
            public List<string[]> BtnThreeReleasedActions = new List<string[]>();
            public List<string[]> BtnFourReleasedActions = new List<string[]>();
            public List<string[]> BtnFiveReleasedActions = new List<string[]>();
            public List<string[]> UpHoldActions = new List<string[]>();
            public List<string[]> DownHoldActions = new List<string[]>();
            public List<string[]> LeftHoldActions = new List<string[]>();
            public List<string[]> RightHoldActions = new List<string[]>();
            public List<string[]> BtnOneHoldActions = new List<string[]>();
            public List<string[]> BtnTwoHoldActions = new List<string[]>();
            public List<string[]> BtnThreeHoldActions = new List<string[]>();
            public List<string[]> BtnFourHoldActions = new List<string[]>();
            public List<string[]> BtnFiveHoldActions = new List<string[]>();
            public List<string[]> AudioFinishedActions = new List<string[]>();

            // Shared by every object: instances made in quick succession can share a time seed.
            public static Random rnd = new Random();

            private bool HoldUp = false;
            private bool HoldDown = false;
            private bool HoldLeft = false;
            private bool HoldRight = false;
            private bool Hold1 = false;
            private bool Hold2 = false;
            private bool Hold3 = false;
            private bool Hold4 = false;
            private bool Hold5 = false;
            private bool HoldUp_R = false;
            private bool HoldDown_R = false;
            private bool HoldLeft_R = false;
            private bool HoldRight_R = false;
            private bool Hold1_R = false;
            private bool Hold2_R = false;
            private bool Hold3_R = false;
            private bool Hold4_R = false;
            private bool Hold5_R = false;
            private bool HoldUp_H = false;
            private bool HoldDown_H = false;
            private bool HoldLeft_H = false;
            private bool HoldRight_H = false;
            private bool Hold1_H = false;
            private bool Hold2_H = false;
            private bool Hold3_H = false;
            private bool Hold4_H = false;
            private bool Hold5_H = false;
            private bool Hold_Collision = false;
            private bool Hold_AudioFinished = false;
            private bool Hold_Periodical = false;

            public bool KillEndPlayThread = false;
            public bool IsListener = false;
            private bool PlayingRelativeAudio = false;
            private DateTime DelayEnd = DateTime.Now;

            private void InitializeWaitTimes()
            {
                CreationWaitTime = DateTime.Now;
                DestructionWaitTime = DateTime.Now;
                PeriodicalWaitTime = DateTime.Now;
                CollisionWaitTime = DateTime.Now;
                AudioFinishedWaitTime = DateTime.Now;
                UpPressedWaitTime = DateTime.Now;
                DownPressedWaitTime = DateTime.Now;
                LeftPressedWaitTime = DateTime.Now;
                RightPressedWaitTime = DateTime.Now;
                Btn1PressedWaitTime = DateTime.Now;
                Btn2PressedWaitTime = DateTime.Now;
                Btn3PressedWaitTime = DateTime.Now;
                Btn4PressedWaitTime = DateTime.Now;
                Btn5PressedWaitTime = DateTime.Now;
                UpReleasedWaitTime = DateTime.Now;
                DownReleasedWaitTime = DateTime.Now;
                LeftReleasedWaitTime = DateTime.Now;
                RightReleasedWaitTime = DateTime.Now;
                Btn1ReleasedWaitTime = DateTime.Now;
                Btn2ReleasedWaitTime = DateTime.Now;
                Btn3ReleasedWaitTime = DateTime.Now;
                Btn4ReleasedWaitTime = DateTime.Now;
                Btn5ReleasedWaitTime = DateTime.Now;
                UpHeldWaitTime = DateTime.Now;
                DownHeldWaitTime = DateTime.Now;
                LeftHeldWaitTime = DateTime.Now;
                RightHeldWaitTime = DateTime.Now;
                Btn1HeldWaitTime = DateTime.Now;
                Btn2HeldWaitTime = DateTime.Now;
                Btn3HeldWaitTime = DateTime.Now;
                Btn4HeldWaitTime = DateTime.Now;
                Btn5HeldWaitTime = DateTime.Now;
            }

            public void setAllHolds(bool Status)
            {
                HoldUp = Status;
                HoldDown = Status;
                HoldLeft = Status;
                HoldRight = Status;
                Hold1 = Status;
                Hold2 = Status;
                Hold3 = Status;
                Hold4 = Status;
                Hold5 = Status;
                HoldUp_R = Status;
                HoldDown_R = Status;
                HoldLeft_R = Status;
                HoldRight_R = Status;
                Hold1_R = Status;
                Hold2_R = Status;
                Hold3_R = Status;
                Hold4_R = Status;
                Hold5_R = Status;
                HoldUp_H = Status;
                HoldDown_H = Status;
                HoldLeft_H = Status;
                HoldRight_H = Status;
                Hold1_H = Status;
                Hold2_H = Status;
                Hold3_H = Status;
                Hold4_H = Status;
                Hold5_H = Status;
                Hold_Collision = Status;
                Hold_AudioFinished = Status;
                Hold_Periodical = Status;
            }

            #region Events

            /// <summary>
            /// Restarts the wait timers only on a fresh run. If creation is resuming after a wait,
            /// those timers are left alone, so the pending wait is kept.
            /// </summary>
            public void OnCreation()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();

                if (CreationWaitIndex < 0)
                {
                    InitializeWaitTimes();
                }

                PerformAllEventActions("Creation", CreationActions, CreationASC, null);

                // DelayEnd sets the first periodic tick one Delay after creation. Delay is
                // measured in seconds.
                if (Delay > 0d)
                {
                    DelayEnd = DateTime.Now.AddSeconds(Delay);
                }
                else
                {
                    DelayEnd = DateTime.Now;
                }
            }

            /// <summary>
            /// Destruction raises every hold flag first, so that no key, collision, audio or
            /// periodic event can start on this object while it is being torn down.
            /// </summary>
            public void OnDestruction()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                setAllHolds(true);

                if (ChannelID != -1)
                {
                    AL.SourceStop(Debug_Data.AudioChannels[ChannelID]);
                    // Gain is reset to 1 because the channel goes back to the shared pool, and the
                    // next user should not inherit this object's volume.
                    AL.Source(Debug_Data.AudioChannels[ChannelID], ALSourcef.Gain, 1f);
                    Debug_GlobalFunctions.SetAudioChannelState(ChannelID, false);
                    AudioRunning = false;
                    // This marks the stop as intentional, so PlayEnded does not fire the
                    // audio-finished event for it.
                    KillEndPlayThread = true;
                }

                ChannelID = -1;
                // This ends PeriodicalLoop for this object before the destruction actions run.
                EndLoopThreadFlag = true;
                PerformAllEventActions("Destruction", DestructionActions, DestructionASC, null);
            }

            public void OnPeriodical()
            {
                if (!Hold_Periodical)
                {
                    PerformAllEventActions("Periodical", PeriodicalActions, PeriodicalASC, null);
                }
            }

            /// <summary>
            /// Called repeatedly by the runtime. Nothing happens unless Delay is positive. The
            /// periodic actions run when DelayEnd has passed or when a periodic wait is pending. In
            /// both cases the next tick is then set one Delay later.
            /// </summary>
            public void PeriodicalLoop()
            {
                if (Delay > 0d)
                {
                    if (!EndLoopThreadFlag)
                    {
                        if (!Form_DebugMode.KillMainThreadFlag)
                        {
                            Debug_GlobalFunctions.CheckAndPauseGame();

                            if (!EndLoopThreadFlag)
                            {
                                if (PeriodicalActions.Count > 0 && !Form_DebugMode.KillMainThreadFlag)
                                {
                                    // The wait-index check lets a suspended periodic run be picked
                                    // up as soon as it is due, without waiting for the next full
                                    // period. PerformAllEventActions still checks its own wait
                                    // time.
                                    if (DateTime.Now > DelayEnd || ReturnWaitIndex("Periodical") > -1)
                                    {
                                        OnPeriodical();
                                        DelayEnd = DateTime.Now.AddSeconds(Delay);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the whole run is shutting down, the flag is set so this
                            // object's loop stops as well.
                            EndLoopThreadFlag = true;
                        }
                    }
                }
            }

            public void OnCollision()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold_Collision)
                {
                    PerformAllEventActions("Collision", CollisionActions, CollisionASC, null);
                }
            }

            /// <summary>
            /// The hold flag stops a second press of the same key on this object from running the
            /// actions while an earlier run is still in progress. Such a press is dropped, not
            /// queued. The shared press-run counter is raised for the length of the run. If an
            /// action throws, both the counter and the flag stay set.
            /// </summary>
            public void OnUpPressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldUp)
                {
                    HoldUp = true;
                    Debug_Data.UpPressRuns++;
                    PerformAllEventActions("UpPressed", UpPressedActions, UpPressedASC, null);
                    Debug_Data.UpPressRuns--;
                    HoldUp = false;
                }
            }

            public void OnDownPressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldDown)
                {
                    HoldDown = true;
                    Debug_Data.DownPressRuns++;
                    PerformAllEventActions("DownPressed", DownPressedActions, DownPressedASC, null);
                    Debug_Data.DownPressRuns--;
                    HoldDown = false;
                }
            }

            public void OnLeftPressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldLeft)
                {
                    HoldLeft = true;
                    Debug_Data.LeftPressRuns++;
                    PerformAllEventActions("LeftPressed", LeftPressedActions, LeftPressedASC, null);
                    Debug_Data.LeftPressRuns--;
                    HoldLeft = false;
                }
            }

            public void OnRightPressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldRight)
                {
                    HoldRight = true;
                    Debug_Data.RightPressRuns++;
                    PerformAllEventActions("RightPressed", RightPressedActions, RightPressedASC, null);
                    Debug_Data.RightPressRuns--;
                    HoldRight = false;
                }
            }

            public void OnBtn1Pressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold1)
                {
                    Hold1 = true;
                    Debug_Data.Btn1PressRuns++;
                    PerformAllEventActions("Btn1Pressed", BtnOnePressedActions, Btn1PressedASC, null);
                    Debug_Data.Btn1PressRuns--;
                    Hold1 = false;
                }
            }

            public void OnBtn2Pressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold2)
                {
                    Hold2 = true;
                    Debug_Data.Btn2PressRuns++;
                    PerformAllEventActions("Btn2Pressed", BtnTwoPressedActions, Btn2PressedASC, null);
                    Debug_Data.Btn2PressRuns--;
                    Hold2 = false;
                }
            }

            public void OnBtn3Pressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold3)
                {
                    Hold3 = true;
                    Debug_Data.Btn3PressRuns++;
                    PerformAllEventActions("Btn3Pressed", BtnThreePressedActions, Btn3PressedASC, null);
                    Debug_Data.Btn3PressRuns--;
                    Hold3 = false;
                }
            }

            public void OnBtn4Pressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold4)
                {
                    Hold4 = true;
                    Debug_Data.Btn4PressRuns++;
                    PerformAllEventActions("Btn4Pressed", BtnFourPressedActions, Btn4PressedASC, null);
                    Debug_Data.Btn4PressRuns--;
                    Hold4 = false;
                }
            }

            public void OnBtn5Pressed()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold5)
                {
                    Hold5 = true;
                    Debug_Data.Btn5PressRuns++;
                    PerformAllEventActions("Btn5Pressed", BtnFivePressedActions, Btn5PressedASC, null);
                    Debug_Data.Btn5PressRuns--;
                    Hold5 = false;
                }
            }

            /// <summary>
            /// Release events use their own hold flags, so a release can run while the press
            /// handler for the same key is still busy.
            /// </summary>
            public void OnUpReleased()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldUp_R)
                {
                    HoldUp_R = true;
                    PerformAllEventActions("UpReleased", UpReleasedActions, UpReleasedASC, null);
                    HoldUp_R = false;
                }
            }

            public void OnDownReleased()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldDown_R)
                {
                    HoldDown_R = true;
                    PerformAllEventActions("DownReleased", DownReleasedActions, DownReleasedASC, null);
                    HoldDown_R = false;
                }
            }

            public void OnLeftReleased()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldLeft_R)
                {
                    HoldLeft_R = true;
                    PerformAllEventActions("LeftReleased", LeftReleasedActions, LeftReleasedASC, null);
                    HoldLeft_R = false;
                }
            }

            public void OnRightReleased()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!HoldRight_R)
                {
                    HoldRight_R = true;
                    PerformAllEventActions("RightReleased", RightReleasedActions, RightReleasedASC, null);
                    HoldRight_R = false;
                }
            }

            public void OnBtn1Released()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold1_R)
                {
                    Hold1_R = true;
                    PerformAllEventActions("Btn1Released", BtnOneReleasedActions, Btn1ReleasedASC, null);
                    Hold1_R = false;
                }
            }

            public void OnBtn2Released()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold2_R)
                {
                    Hold2_R = true;
                    PerformAllEventActions("Btn2Released", BtnTwoReleasedActions, Btn2ReleasedASC, null);
                    Hold2_R = false;
                }
            }

            public void OnBtn3Released()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold3_R)
                {
                    Hold3_R = true;
                    PerformAllEventActions("Btn3Released", BtnThreeReleasedActions, Btn3ReleasedASC, null);
                    Hold3_R = false;
                }
            }

            public void OnBtn4Released()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold4_R)
                {
                    Hold4_R = true;
                    PerformAllEventActions("Btn4Released", BtnFourReleasedActions, Btn4ReleasedASC, null);
                    Hold4_R = false;
                }
            }

            public void OnBtn5Released()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold5_R)
                {
                    Hold5_R = true;
                    PerformAllEventActions("Btn5Released", BtnFiveReleasedActions, Btn5ReleasedASC, null);
                    Hold5_R = false;
                }
            }

            /// <summary>
            /// Hold events do not call CheckAndPauseGame, unlike press and release events.
            /// </summary>
            public void OnUpHold()
            {
                if (!HoldUp_H)
                {
                    HoldUp_H = true;
                    PerformAllEventActions("UpHeld", UpHoldActions, UpHeldASC, null);
                    HoldUp_H = false;
                }
            }

            public void OnDownHold()
            {
                if (!HoldDown_H)
                {
                    HoldDown_H = true;
                    PerformAllEventActions("DownHeld", DownHoldActions, DownHeldASC, null);
                    HoldDown_H = false;
                }
            }

            public void OnLeftHold()
            {
                if (!HoldLeft_H)
                {
                    HoldLeft_H = true;
                    PerformAllEventActions("LeftHeld", LeftHoldActions, LeftHeldASC, null);
                    HoldLeft_H = false;
                }
            }

            public void OnRightHold()
            {
                if (!HoldRight_H)
                {
                    HoldRight_H = true;
                    PerformAllEventActions("RightHeld", RightHoldActions, RightHeldASC, null);
                    HoldRight_H = false;
                }
            }

            public void OnBtn1Hold()
            {
                if (!Hold1_H)
                {
                    Hold1_H = true;
                    PerformAllEventActions("Btn1Held", BtnOneHoldActions, Btn1HeldASC, null);
                    Hold1_H = false;
                }
            }

            public void OnBtn2Hold()
            {
                if (!Hold2_H)
                {
                    Hold2_H = true;
                    PerformAllEventActions("Btn2Held", BtnTwoHoldActions, Btn2HeldASC, null);
                    Hold2_H = false;
                }
            }

            public void OnBtn3Hold()
            {
                if (!Hold3_H)
                {
                    Hold3_H = true;
                    PerformAllEventActions("Btn3Held", BtnThreeHoldActions, Btn3HeldASC, null);
                    Hold3_H = false;
                }
            }

            public void OnBtn4Hold()
            {
                if (!Hold4_H)
                {
                    Hold4_H = true;
                    PerformAllEventActions("Btn4Held", BtnFourHoldActions, Btn4HeldASC, null);
                    Hold4_H = false;
                }
            }

            public void OnBtn5Hold()
            {
                if (!Hold5_H)
                {
                    Hold5_H = true;
                    PerformAllEventActions("Btn5Held", BtnFiveHoldActions, Btn5HeldASC, null);
                    Hold5_H = false;
                }
            }

            /// <summary>
            /// The channel is handed back before the actions run, so an action in this event can
            /// start new audio on a free channel.
            /// </summary>
            public void OnAudioFinished()
            {
                Debug_GlobalFunctions.CheckAndPauseGame();
                if (!Hold_AudioFinished)
                {
                    Debug_GlobalFunctions.SetAudioChannelState(ChannelID, false);
                    ChannelID = -1;
                    PerformAllEventActions("AudioFinished", AudioFinishedActions, AudioFinishedASC, null);
                }
            }

            #endregion

            #region Wait Handling

            /// <summary>
            /// Returns the position of the wait that suspended this event, or -1 if the event is
            /// not waiting. Unknown names return 0.
            /// </summary>
            public int ReturnWaitIndex(string EventName)
            {
                switch (EventName)
                {
                    case "Creation": return CreationWaitIndex;
                    case "Destruction": return DestructionWaitIndex;
                    case "Collision": return CollisionWaitIndex;
                    case "Periodical": return PeriodicalWaitIndex;
                    case "UpPressed": return UpPressedWaitIndex;
                    case "DownPressed": return DownPressedWaitIndex;
                    case "LeftPressed": return LeftPressedWaitIndex;
                    case "RightPressed": return RightPressedWaitIndex;
                    case "Btn1Pressed": return Btn1PressedWaitIndex;
                    case "Btn2Pressed": return Btn2PressedWaitIndex;
                    case "Btn3Pressed": return Btn3PressedWaitIndex;
                    case "Btn4Pressed": return Btn4PressedWaitIndex;
                    case "Btn5Pressed": return Btn5PressedWaitIndex;
                    case "UpReleased": return UpReleasedWaitIndex;
                    case "DownReleased": return DownReleasedWaitIndex;
                    case "LeftReleased": return LeftReleasedWaitIndex;
                    case "RightReleased": return RightReleasedWaitIndex;
                    case "Btn1Released": return Btn1ReleasedWaitIndex;
                    case "Btn2Released": return Btn2ReleasedWaitIndex;
                    case "Btn3Released": return Btn3ReleasedWaitIndex;
                    case "Btn4Released": return Btn4ReleasedWaitIndex;
                    case "Btn5Released": return Btn5ReleasedWaitIndex;
                    case "UpHeld": return UpHeldWaitIndex;
                    case "DownHeld": return DownHeldWaitIndex;
                    case "LeftHeld": return LeftHeldWaitIndex;
                    case "RightHeld": return RightHeldWaitIndex;
                    case "Btn1Held": return Btn1HeldWaitIndex;
                    case "Btn2Held": return Btn2HeldWaitIndex;
                    case "Btn3Held": return Btn3HeldWaitIndex;
                    case "Btn4Held": return Btn4HeldWaitIndex;
                    case "Btn5Held": return Btn5HeldWaitIndex;
                    case "AudioFinished": return AudioFinishedWaitIndex;
                    default: return 0;
                }
            }

            /// <summary>
            /// Unknown names return the current time, so a run under such a name is never held back
            /// by a wait.
            /// </summary>
            private DateTime ReturnWaitTime(string EventName)
            {
                switch (EventName)
                {
                    case "Creation": return CreationWaitTime;
                    case "Destruction": return DestructionWaitTime;
                    case "Collision": return CollisionWaitTime;
                    case "Periodical": return PeriodicalWaitTime;
                    case "UpPressed": return UpPressedWaitTime;
                    case "DownPressed": return DownPressedWaitTime;
                    case "LeftPressed": return LeftPressedWaitTime;
                    case "RightPressed": return RightPressedWaitTime;
                    case "Btn1Pressed": return Btn1PressedWaitTime;
                    case "Btn2Pressed": return Btn2PressedWaitTime;
                    case "Btn3Pressed": return Btn3PressedWaitTime;
                    case "Btn4Pressed": return Btn4PressedWaitTime;
                    case "Btn5Pressed": return Btn5PressedWaitTime;
                    case "UpReleased": return UpReleasedWaitTime;
                    case "DownReleased": return DownReleasedWaitTime;
                    case "LeftReleased": return LeftReleasedWaitTime;
                    case "RightReleased": return RightReleasedWaitTime;
                    case "Btn1Released": return Btn1ReleasedWaitTime;
                    case "Btn2Released": return Btn2ReleasedWaitTime;
                    case "Btn3Released": return Btn3ReleasedWaitTime;
                    case "Btn4Released": return Btn4ReleasedWaitTime;
                    case "Btn5Released": return Btn5ReleasedWaitTime;
                    case "UpHeld": return UpHeldWaitTime;
                    case "DownHeld": return DownHeldWaitTime;
                    case "LeftHeld": return LeftHeldWaitTime;
                    case "RightHeld": return RightHeldWaitTime;
                    case "Btn1Held": return Btn1HeldWaitTime;
                    case "Btn2Held": return Btn2HeldWaitTime;
                    case "Btn3Held": return Btn3HeldWaitTime;
                    case "Btn4Held": return Btn4HeldWaitTime;
                    case "Btn5Held": return Btn5HeldWaitTime;
                    case "AudioFinished": return AudioFinishedWaitTime;
                    default: return DateTime.Now;
                }
            }

            /// <summary>
            /// Names not listed in the switch are ignored, so waits under them are lost.
            /// </summary>
            private void SetEventWaitIndex(string EventName, int Index)
            {
                switch (EventName)
                {
                    case "Creation": CreationWaitIndex = Index; break;
                    case "Destruction": DestructionWaitIndex = Index; break;
                    case "Collision": CollisionWaitIndex = Index; break;
                    case "Periodical": PeriodicalWaitIndex = Index; break;
                    case "UpPressed": UpPressedWaitIndex = Index; break;
                    case "DownPressed": DownPressedWaitIndex = Index; break;
                    case "LeftPressed": LeftPressedWaitIndex = Index; break;
                    case "RightPressed": RightPressedWaitIndex = Index; break;
                    case "Btn1Pressed": Btn1PressedWaitIndex = Index; break;
                    case "Btn2Pressed": Btn2PressedWaitIndex = Index; break;
                    case "Btn3Pressed": Btn3PressedWaitIndex = Index; break;
                    case "Btn4Pressed": Btn4PressedWaitIndex = Index; break;
                    case "Btn5Pressed": Btn5PressedWaitIndex = Index; break;
                    case "UpReleased": UpReleasedWaitIndex = Index; break;
                    case "DownReleased": DownReleasedWaitIndex = Index; break;
                    case "LeftReleased": LeftReleasedWaitIndex = Index; break;
                    case "RightReleased": RightReleasedWaitIndex = Index; break;
                    case "Btn1Released": Btn1ReleasedWaitIndex = Index; break;
                    case "Btn2Released": Btn2ReleasedWaitIndex = Index; break;
                    case "Btn3Released": Btn3ReleasedWaitIndex = Index; break;
                    case "Btn4Released": Btn4ReleasedWaitIndex = Index; break;
                    case "Btn5Released": Btn5ReleasedWaitIndex = Index; break;
                    case "UpHeld": UpHeldWaitIndex = Index; break;
                    case "DownHeld": DownHeldWaitIndex = Index; break;
                    case "LeftHeld": LeftHeldWaitIndex = Index; break;
                    case "RightHeld": RightHeldWaitIndex = Index; break;
                    case "Btn1Held": Btn1HeldWaitIndex = Index; break;
                    case "Btn2Held": Btn2HeldWaitIndex = Index; break;
                    case "Btn3Held": Btn3HeldWaitIndex = Index; break;
                    case "Btn4Held": Btn4HeldWaitIndex = Index; break;
                    case "Btn5Held": Btn5HeldWaitIndex = Index; break;
                    case "AudioFinished": AudioFinishedWaitIndex = Index; break;
                }
            }

            /// <summary>
            /// WaitPeriod is in seconds from now. A negative value puts the time in the past, so
            /// the next call resumes at once.
            /// </summary>
            private void SetEventWaitTime(string EventName, double WaitPeriod)
            {
                DateTime WaitUntil = DateTime.Now.AddSeconds(WaitPeriod);

                switch (EventName)
                {
                    case "Creation": CreationWaitTime = WaitUntil; break;
                    case "Destruction": DestructionWaitTime = WaitUntil; break;
                    case "Collision": CollisionWaitTime = WaitUntil; break;
                    case "Periodical": PeriodicalWaitTime = WaitUntil; break;
                    case "UpPressed": UpPressedWaitTime = WaitUntil; break;
                    case "DownPressed": DownPressedWaitTime = WaitUntil; break;
                    case "LeftPressed": LeftPressedWaitTime = WaitUntil; break;
                    case "RightPressed": RightPressedWaitTime = WaitUntil; break;
                    case "Btn1Pressed": Btn1PressedWaitTime = WaitUntil; break;
                    case "Btn2Pressed": Btn2PressedWaitTime = WaitUntil; break;
                    case "Btn3Pressed": Btn3PressedWaitTime = WaitUntil; break;
                    case "Btn4Pressed": Btn4PressedWaitTime = WaitUntil; break;
                    case "Btn5Pressed": Btn5PressedWaitTime = WaitUntil; break;
                    case "UpReleased": UpReleasedWaitTime = WaitUntil; break;
                    case "DownReleased": DownReleasedWaitTime = WaitUntil; break;
                    case "LeftReleased": LeftReleasedWaitTime = WaitUntil; break;
                    case "RightReleased": RightReleasedWaitTime = WaitUntil; break;
                    case "Btn1Released": Btn1ReleasedWaitTime = WaitUntil; break;
                    case "Btn2Released": Btn2ReleasedWaitTime = WaitUntil; break;
                    case "Btn3Released": Btn3ReleasedWaitTime = WaitUntil; break;
                    case "Btn4Released": Btn4ReleasedWaitTime = WaitUntil; break;
                    case "Btn5Released": Btn5ReleasedWaitTime = WaitUntil; break;
                    case "UpHeld": UpHeldWaitTime = WaitUntil; break;
                    case "DownHeld": DownHeldWaitTime = WaitUntil; break;
                    case "LeftHeld": LeftHeldWaitTime = WaitUntil; break;
                    case "RightHeld": RightHeldWaitTime = WaitUntil; break;
                    case "Btn1Held": Btn1HeldWaitTime = WaitUntil; break;
                    case "Btn2Held": Btn2HeldWaitTime = WaitUntil; break;
                    case "Btn3Held": Btn3HeldWaitTime = WaitUntil; break;
                    case "Btn4Held": Btn4HeldWaitTime = WaitUntil; break;
                    case "Btn5Held": Btn5HeldWaitTime = WaitUntil; break;
                    case "AudioFinished": AudioFinishedWaitTime = WaitUntil; break;
                }
            }

            #endregion

            #region Action Processing

            /// <summary>
            /// Runs one event's action list from top to bottom. Each action is a string array:
            /// column 0 is the numeric action code, and column 6 says which object the action
            /// targets. A wait action (code 42) suspends the run by saving its own position as the
            /// event's wait index and leaving the loop. The next call for the same event returns at
            /// once until the saved wait time has passed, then skips every action up to and
            /// including that index and carries on from the one after it. For example, with actions
            /// [set X, wait 2, speak], the first call runs "set X", stores index 1 and stops. A
            /// call two seconds later skips indexes 0 and 1 and runs "speak".
            /// </summary>
            public void PerformAllEventActions(string Event, List<string[]> GOEventActions, int ASC, Debug_MainClasses.GameObject OverrideGO)
            {
                List<string[]> LoopActions = new List<string[]>();
                int LoopType = 0;
                string LoopVariable = "";
                bool InLoop = false;
                // Unknown event names yield a wait index of 0 and a wait time of now. Such an
                // event always starts at action 1, and its wait index can never be stored.
                int WaitIndex = ReturnWaitIndex(Event);
                DateTime WaitTime = ReturnWaitTime(Event);

                // While a wait is pending, the whole event is ignored, including any new trigger.
                // It is not queued.
                if (DateTime.Now >= WaitTime)
                {
                    for (int t = 0; t < GOEventActions.Count; t++)
                    {
                        // Actions at or before the saved wait index have already run in an earlier
                        // call, so they are skipped here.
                        if (t > WaitIndex)
                        {
                            // Once the run moves past the saved position, the wait is treated as
                            // finished. Later calls then start from the top of the list again.
                            WaitIndex = -1;
                            SetEventWaitIndex(Event, WaitIndex);

                            // Outside a loop, every action except the loop markers 52 and 53 runs
                            // straight away. Inside a loop, actions are only collected, and they
                            // run when the closing 53 is reached.
                            if (!InLoop)
                            {
                                if (GOEventActions[t][0] != "52" && GOEventActions[t][0] != "53")
                                {
                                    string Target = GOEventActions[t][6];

                                    // A target of "True" only has meaning for collision events.
                                    // There it sends the action to the object recorded in
                                    // CollidingGo. If that ID no longer exists, the action is
                                    // silently dropped.
                                    if ((Target == "True" || Target == "true") && Event == "Collision" && OverrideGO == null)
                                    {
                                        Debug_MainClasses.GameObject CollidingObject = Debug_Data.GetGameObjectByID(CollidingGo);
                                        if (CollidingObject != null)
                                        {
                                            PerformActionWithConditionCheck(CollidingObject, GOEventActions[t], "Collision");
                                        }
                                    }
                                    else if ((Target == "False" || Target == "false") && OverrideGO == null)
                                    {
                                        PerformActionWithConditionCheck(this, GOEventActions[t], Event);
                                    }
                                    else if (OverrideGO == null)
                                    {
                                        if (Debug_Data.GetGameObject(Target) != null)
                                        {
                                            PerformActionWithConditionCheck(Debug_Data.GetGameObject(Target), GOEventActions[t], Event);
                                        }
                                        else if (Target == "")
                                        {
                                            PerformActionWithConditionCheck(this, GOEventActions[t], Event);
                                        }
                                    }
                                    else
                                    {
                                        if (Target == "LoopGO")
                                        {
                                            PerformActionWithConditionCheck(OverrideGO, GOEventActions[t], Event);
                                        }
                                        else if (Debug_Data.GetGameObject(Target) != null)
                                        {
                                            PerformActionWithConditionCheck(Debug_Data.GetGameObject(Target), GOEventActions[t], Event);
                                        }
                                        else if (Target == "" || Target == "False" || Target == "false")
                                        {
                                            PerformActionWithConditionCheck(this, GOEventActions[t], Event);
                                        }
                                    }
                                }
                                else if (GOEventActions[t][0] == "52" && ASC < 1)
                                {
                                    InLoop = true;
                                    // Column 2 holds the loop type and column 1 holds the variable
                                    // that supplies the repeat count. The type is parsed with
                                    // int.Parse, so a non-integer here throws out of the whole
                                    // event run.
                                    LoopType = int.Parse(GOEventActions[t][2]);
                                    LoopVariable = GOEventActions[t][1];
                                }
                            }
                            else if (GOEventActions[t][0] != "52" && GOEventActions[t][0] != "53")
                            {
                                LoopActions.Add(GOEventActions[t]);
                            }

                            // The closing marker runs the collected body with a recursive call.
                            // That call passes no wait state of its own, so a wait inside a loop
                            // body saves its position under the same event name as the outer list.
                            if (GOEventActions[t][0] == "53" && ASC < 1 && InLoop)
                            {
                                InLoop = false;

                                // loop over every game object
                                if (LoopType == 0)
                                {
                                    // The loop runs over a shallow copy of the object list, so
                                    // body actions that create or destroy objects do not change
                                    // which objects this loop visits.
                                    List<Debug_MainClasses.GameObject> LoopObjects = Debug_Data.CreateShallowGOList();
                                    foreach (Debug_MainClasses.GameObject LoopGO in LoopObjects)
                                    {
                                        PerformAllEventActions(Event, LoopActions, ASC, LoopGO);
                                    }
                                }

                                // loop as many times as a local variable holds
                                if (LoopType == 1)
                                {
                                    foreach (string[] Var in LocalVariables)
                                    {
                                        // The local variable name is compared after stripping
                                        // brackets and double quotes from its stored form. The
                                        // count must parse as an integer. A count of 0 or less
                                        // runs the body zero times.
                                        if (Var[0].Trim(new char[] { '[', ']', '"' }) == LoopVariable)
                                        {
                                            // The bound is parsed again on every pass, so a body
                                            // that changes the variable also changes how many
                                            // passes remain.
                                            for (int n = 0; n < int.Parse(Var[1]); n++)
                                            {
                                                PerformAllEventActions(Event, LoopActions, ASC, null);
                                            }
                                        }
                                    }
                                }

                                // loop as many times as a global variable holds
                                if (LoopType == 2)
                                {
                                    foreach (string[] Var in Debug_Data.GlobalVariables)
                                    {
                                        if (Var[0] == LoopVariable)
                                        {
                                            // Unlike the local case, the global count is read once
                                            // before the loop, so body changes to the variable do
                                            // not alter the number of passes.
                                            int Count = int.Parse(Var[1]);
                                            for (int n = 0; n < Count; n++)
                                            {
                                                PerformAllEventActions(Event, LoopActions, ASC, null);
                                            }
                                        }
                                    }
                                }

                                // The body is cleared here so that a later loop in the same list
                                // starts with an empty body.
                                LoopActions.Clear();
                            }

                            // Only a wait reached outside a skipped condition stops the run, so the
                            // event's live skip count is read here. The wait time itself was
                            // already set when action 42 was performed above.
                            if (GOEventActions[t][0] == "42" && ReturnASC(Event) < 1)
                            {
                                SetEventWaitIndex(Event, t);
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the first other object whose box overlaps GO's, in list order. The boxes
            /// extend by BX, BY and BZ on each side of the centre and include their edges. Returns
            /// null when nothing overlaps.
            /// </summary>
            public Debug_MainClasses.GameObject GetCollisionObject(Debug_MainClasses.GameObject GO)
            {
                foreach (Debug_MainClasses.GameObject Other in Debug_Data.GameObjects)
                {
                    if (Other.X + Other.BX >= GO.X - GO.BX && !(Other.X - Other.BX > GO.X + GO.BX))
                    {
                        if (Other.Y + Other.BY >= GO.Y - GO.BY && !(Other.Y - Other.BY > GO.Y + GO.BY))
                        {
                            if (Other.Z + Other.BZ >= GO.Z - GO.BZ && !(Other.Z - Other.BZ > GO.Z + GO.BZ))
                            {
                                if (Other != GO)
                                {
                                    return Other;
                                }
                            }
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Applies one action to GO while tracking the nesting of conditions for the event
            /// named in ASCName. Action 43 opens a condition and 44 closes it. The event's ASC
            /// counter holds how many levels of condition are currently false and skipping. While
            /// that counter is above 0, only 43 and 44 are looked at.
            /// </summary>
            public void PerformActionWithConditionCheck(Debug_MainClasses.GameObject GO, string[] ActionLine, string ASCName)
            {
                if (!Form_DebugMode.KillMainThreadFlag)
                {
                    Debug_GlobalFunctions.CheckAndPauseGame();

                    string ActionType = ActionLine[0];
                    string VariableType = ActionLine[1];
                    string Variable = ActionLine[2];
                    string Operator = ActionLine[3];
                    string CheckVarType = ActionLine[4];
                    string CheckVar = ActionLine[5];

                    // 43 opens a condition, 44 closes it
                    if ((ReturnASC(ASCName) < 1 || ActionType == "43") && ActionType != "44")
                    {
                        if (ActionType == "43")
                        {
                            // A true condition nested inside a skipped block still adds one level.
                            // For example, with ASC at 1, an inner condition that is true raises
                            // it to 2, and its own 44 brings it back to 1.
                            if (ActionConditionMet(GO, VariableType, Operator, Variable, CheckVarType, CheckVar))
                            {
                                if (ReturnASC(ASCName) > 0)
                                {
                                    AdjustASC(ASCName, 1, true);
                                }
                            }
                            else
                            {
                                // A false condition starts skipping. Every following action, up to
                                // the matching 44, is then ignored.
                                AdjustASC(ASCName, 1, true);
                            }
                        }
                        else
                        {
                            PerformAction(GO, ActionLine, ASCName);
                        }
                    }

                    // Closing a condition whose test was true leaves ASC at 0. The check stops the
                    // counter from going below 0.
                    if (ActionType == "44")
                    {
                        if (ReturnASC(ASCName) > 0)
                        {
                            AdjustASC(ASCName, 1, false);
                        }
                    }
                }
            }

            /// <summary>
            /// Unknown event names give -1. That value counts as "not skipping", so actions under
            /// such names always run.
            /// </summary>
            public int ReturnASC(string Name)
            {
                switch (Name)
                {
                    case "Creation": return CreationASC;
                    case "Destruction": return DestructionASC;
                    case "Collision": return CollisionASC;
                    case "Periodical": return PeriodicalASC;
                    case "UpPressed": return UpPressedASC;
                    case "DownPressed": return DownPressedASC;
                    case "LeftPressed": return LeftPressedASC;
                    case "RightPressed": return RightPressedASC;
                    case "Btn1Pressed": return Btn1PressedASC;
                    case "Btn2Pressed": return Btn2PressedASC;
                    case "Btn3Pressed": return Btn3PressedASC;
                    case "Btn4Pressed": return Btn4PressedASC;
                    case "Btn5Pressed": return Btn5PressedASC;
                    case "UpReleased": return UpReleasedASC;
                    case "DownReleased": return DownReleasedASC;
                    case "LeftReleased": return LeftReleasedASC;
                    case "RightReleased": return RightReleasedASC;
                    case "Btn1Released": return Btn1ReleasedASC;
                    case "Btn2Released": return Btn2ReleasedASC;
                    case "Btn3Released": return Btn3ReleasedASC;
                    case "Btn4Released": return Btn4ReleasedASC;
                    case "Btn5Released": return Btn5ReleasedASC;
                    case "UpHeld": return UpHeldASC;
                    case "DownHeld": return DownHeldASC;
                    case "LeftHeld": return LeftHeldASC;
                    case "RightHeld": return RightHeldASC;
                    case "Btn1Held": return Btn1HeldASC;
                    case "Btn2Held": return Btn2HeldASC;
                    case "Btn3Held": return Btn3HeldASC;
                    case "Btn4Held": return Btn4HeldASC;
                    case "Btn5Held": return Btn5HeldASC;
                    case "AudioFinished": return AudioFinishedASC;
                    default: return -1;
                }
            }

            /// <summary>
            /// Tests a condition. VariableType and CheckVarType select where each side gets its
            /// value: "L" for a local variable, "G" for a global variable, "C" for the text itself.
            /// A VariableType of "Col" turns the test into a collision test by object name. A bare
            /// x, y or z on either side stands for GO's coordinate, unless the "C" type or a found
            /// "L" or "G" variable of that name replaces it afterwards.
            /// </summary>
            public bool ActionConditionMet(Debug_MainClasses.GameObject GO, string VariableType, string Operator, string Variable, string CheckVarType, string CheckVar)
            {
                string Value = "0";
                string CheckValue = "0";

                if (Variable != "x" && Variable != "X" && Variable != "y" && Variable != "Y" && Variable != "z" && Variable != "Z")
                {
                    Value = Variable;
                }
                else
                {
                    if (Variable == "x" || Variable == "X")
                    {
                        Value = GO.X.ToString();
                    }
                    if (Variable == "y" || Variable == "Y")
                    {
                        Value = GO.Y.ToString();
                    }
                    if (Variable == "z" || Variable == "Z")
                    {
                        Value = GO.Z.ToString();
                    }
                }

                if (CheckVar != "x" && CheckVar != "X" && CheckVar != "y" && CheckVar != "Y" && CheckVar != "z" && CheckVar != "Z")
                {
                    CheckValue = CheckVar;
                }
                else
                {
                    if (CheckVar == "x" || CheckVar == "X")
                    {
                        CheckValue = GO.X.ToString();
                    }
                    if (CheckVar == "y" || CheckVar == "Y")
                    {
                        CheckValue = GO.Y.ToString();
                    }
                    if (CheckVar == "z" || CheckVar == "Z")
                    {
                        CheckValue = GO.Z.ToString();
                    }
                }

                if (VariableType != "Col")
                {
                    if (VariableType == "L")
                    {
                        // If several locals share the name, the last one in the list supplies the
                        // value. The same rule applies to the other lookups below.
                        for (int j = 0; j < GO.LocalVariables.Count; j++)
                        {
                            if (GO.LocalVariables[j][0] == Variable)
                            {
                                Value = GO.LocalVariables[j][1];
                            }
                        }
                    }

                    if (VariableType == "G")
                    {
                        for (int j = 0; j < Debug_Data.GlobalVariables.Count; j++)
                        {
                            if (Debug_Data.GlobalVariables[j][0] == Variable)
                            {
                                Value = Debug_Data.GlobalVariables[j][1];
                            }
                        }
                    }

                    if (VariableType == "C")
                    {
                        Value = Variable;
                    }

                    if (CheckVarType == "L")
                    {
                        for (int j = 0; j < GO.LocalVariables.Count; j++)
                        {
                            if (GO.LocalVariables[j][0] == CheckVar)
                            {
                                CheckValue = GO.LocalVariables[j][1];
                            }
                        }
                    }

                    if (CheckVarType == "G")
                    {
                        for (int j = 0; j < Debug_Data.GlobalVariables.Count; j++)
                        {
                            if (Debug_Data.GlobalVariables[j][0] == CheckVar)
                            {
                                CheckValue = Debug_Data.GlobalVariables[j][1];
                            }
                        }
                    }

                    if (CheckVarType == "C")
                    {
                        CheckValue = CheckVar;
                    }

                    // Numeric comparison is used only when both sides parse as numbers. Otherwise
                    // the two values are compared as exact, case-sensitive text. For example, "5"
                    // == "5.0" is true, because both sides are numeric and compared as floats.
                    bool BothNumeric = Functions.isNumeric(Value) && Functions.isNumeric(CheckValue);

                    if (Operator == "==")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) == float.Parse(CheckValue)) return true;
                        }
                        else if (Value == CheckValue)
                        {
                            return true;
                        }
                    }

                    if (Operator == "!=")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) != float.Parse(CheckValue)) return true;
                        }
                        else if (Value != CheckValue)
                        {
                            return true;
                        }
                    }

                    if (Operator == ">")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) > float.Parse(CheckValue)) return true;
                        }
                        else if (Value != CheckValue)
                        {
                            return true;
                        }
                    }

                    if (Operator == ">=")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) >= float.Parse(CheckValue)) return true;
                        }
                        else
                        {
                            // As text, > and < mean "not equal", so >= and <= also hold for
                            // equal texts.
                            return true;
                        }
                    }

                    if (Operator == "<")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) < float.Parse(CheckValue)) return true;
                        }
                        else if (Value != CheckValue)
                        {
                            return true;
                        }
                    }

                    if (Operator == "<=")
                    {
                        if (BothNumeric)
                        {
                            if (float.Parse(Value) <= float.Parse(CheckValue)) return true;
                        }
                        else
                        {
                            // As text, > and < mean "not equal", so >= and <= also hold for
                            // equal texts.
                            return true;
                        }
                    }
                }
                else
                {
                    // collision check against objects with the given name
                    bool Colliding = false;

                    // Overlap uses inclusive box edges on all three axes. For example, an object
                    // at X=10 with BX=2 and one at X=14 with BX=2 share the edge at 12 and count
                    // as colliding. GO itself is never counted.
                    foreach (Debug_MainClasses.GameObject Other in Debug_Data.GameObjects)
                    {
                        if (Other.X + Other.BX >= GO.X - GO.BX && !(Other.X - Other.BX > GO.X + GO.BX))
                        {
                            if (Other.Y + Other.BY >= GO.Y - GO.BY && !(Other.Y - Other.BY > GO.Y + GO.BY))
                            {
                                if (Other.Z + Other.BZ >= GO.Z - GO.BZ && !(Other.Z - Other.BZ > GO.Z + GO.BZ))
                                {
                                    if (Other != GO && Other.Name == Variable)
                                    {
                                        Colliding = true;
                                    }
                                }
                            }
                        }
                    }

                    if (Operator == "==" && Colliding)
                    {
                        return true;
                    }
                    if (Operator == "==" && !Colliding)
                    {
                        return false;
                    }
                    // Any operator other than "==" is read as "not colliding".
                    if (Operator != "==" && Colliding)
                    {
                        return false;
                    }
                    if (Operator != "==" && !Colliding)
                    {
                        return true;
                    }
                }

                // Reached when the test fails or the operator is not one of the six recognised
                // ones. The condition then counts as false.
                return false;
            }

            public void AdjustASC(string Name, int Amount, bool Addition)
            {
                int Change = Addition ? Amount : -Amount;

                switch (Name)
                {
                    case "Creation": CreationASC += Change; break;
                    case "Destruction": DestructionASC += Change; break;
                    case "Collision": CollisionASC += Change; break;
                    case "Periodical": PeriodicalASC += Change; break;
                    case "UpPressed": UpPressedASC += Change; break;
                    case "DownPressed": DownPressedASC += Change; break;
                    case "LeftPressed": LeftPressedASC += Change; break;
                    case "RightPressed": RightPressedASC += Change; break;
                    case "Btn1Pressed": Btn1PressedASC += Change; break;
                    case "Btn2Pressed": Btn2PressedASC += Change; break;
                    case "Btn3Pressed": Btn3PressedASC += Change; break;
                    case "Btn4Pressed": Btn4PressedASC += Change; break;
                    case "Btn5Pressed": Btn5PressedASC += Change; break;
                    case "UpReleased": UpReleasedASC += Change; break;
                    case "DownReleased": DownReleasedASC += Change; break;
                    case "LeftReleased": LeftReleasedASC += Change; break;
                    case "RightReleased": RightReleasedASC += Change; break;
                    case "Btn1Released": Btn1ReleasedASC += Change; break;
                    case "Btn2Released": Btn2ReleasedASC += Change; break;
                    case "Btn3Released": Btn3ReleasedASC += Change; break;
                    case "Btn4Released": Btn4ReleasedASC += Change; break;
                    case "Btn5Released": Btn5ReleasedASC += Change; break;
                    case "UpHeld": UpHeldASC += Change; break;
                    case "DownHeld": DownHeldASC += Change; break;
                    case "LeftHeld": LeftHeldASC += Change; break;
                    case "RightHeld": RightHeldASC += Change; break;
                    case "Btn1Held": Btn1HeldASC += Change; break;
                    case "Btn2Held": Btn2HeldASC += Change; break;
                    case "Btn3Held": Btn3HeldASC += Change; break;
                    case "Btn4Held": Btn4HeldASC += Change; break;
                    case "Btn5Held": Btn5HeldASC += Change; break;
                    case "AudioFinished": AudioFinishedASC += Change; break;
                }
            }

            /// <summary>
            /// Handles a channel that may have stopped. Channel i must be a valid index into
            /// AudioChannels. Looped audio (AudioLoops of -1) is started again from the stored
            /// volume. Any other stop clears the saved audio and fires the audio-finished event.
            /// SkipAudioStopHandler hides one stop that this code caused itself, such as releasing
            /// a channel before reusing it.
            /// </summary>
            public void PlayEnded(Debug_MainClasses.GameObject GO, int i)
            {
                if (!Form_DebugMode.KillMainThreadFlag)
                {
                    if (AL.GetSourceState(Debug_Data.AudioChannels[i]) != ALSourceState.Playing && AL.GetSourceState(Debug_Data.AudioChannels[i]) != ALSourceState.Paused)
                    {
                        // KillEndPlayThread is set when audio is stopped on purpose, so that stop
                        // does not count as a natural end.
                        if (!GO.KillEndPlayThread)
                        {
                            GO.AudioEndRunning = true;

                            // OnAudioFinished runs before AudioRunning is cleared, so actions in
                            // that event still see the audio as running.
                            if (GO.AudioLoops != -1 && !GO.SkipAudioStopHandler)
                            {
                                GO.SavedAudio = false;
                                GO.SavedPositional = false;
                                GO.SavedAudioName = "";
                                GO.SavedAudioVolume = "";
                                GO.OnAudioFinished();
                                GO.AudioRunning = false;
                            }

                            if (GO.AudioLoops.Equals(-1) && !Form_DebugMode.KillMainThreadFlag && !GO.SkipAudioStopHandler)
                            {
                                if (i != -1)
                                {
                                    // Gain is applied again before the restart because
                                    // OnDestruction resets channel gain to 1.
                                    AL.Source(Debug_Data.AudioChannels[i], ALSourcef.Gain, GO.LastVolume);
                                    AL.SourceStop(Debug_Data.AudioChannels[i]);
                                    AL.SourcePlay(Debug_Data.AudioChannels[i]);
                                }
                            }

                            // The skip flag only ever absorbs one stop, so it is cleared whichever
                            // path ran.
                            GO.SkipAudioStopHandler = false;
                            GO.AudioEndRunning = false;
                        }
                    }
                    else
                    {
                        // While the source is still playing, a pending wait in the audio-finished
                        // event can still resume from here.
                        if (GO.ReturnWaitIndex("AudioFinished") > -1)
                        {
                            GO.OnAudioFinished();
                        }
                    }
                }
            }

            public string FindVariableValue(string VarName, Debug_MainClasses.GameObject GO)
            {
                for (int j = 0; j < GO.LocalVariables.Count; j++)
                {
                    if (GO.LocalVariables[j][0] == VarName)
                    {
                        return GO.LocalVariables[j][1];
                    }
                }

                for (int j = 0; j < Debug_Data.GlobalVariables.Count; j++)
                {
                    if (Debug_Data.GlobalVariables[j][0] == VarName)
                    {
                        return Debug_Data.GlobalVariables[j][1];
                    }
                }

                return null;
            }

            /// <summary>
            /// Keeps the audio position in step with GO's coordinates. Audio that was started
            /// relative to the listener stays at the origin. Velocity stays 0, so no Doppler shift
            /// is applied.
            /// </summary>
            private void UpdateSourcePosition(Debug_MainClasses.GameObject GO)
            {
                if (GO.ChannelID != -1 && !GO.PlayingRelativeAudio)
                {
                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Position, GO.X, GO.Y, GO.Z);
                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Velocity, 0f, 0f, 0f);
                }

                if (GO.IsListener)
                {
                    SetListenerPosition(GO);
                }
            }

            /// <summary>
            /// Amount is used as an integer literal if it is one. Otherwise it is tried as a global
            /// variable and then as a local variable. A message is shown when none of these gives
            /// an integer. The audio position is updated in every case.
            /// </summary>
            private void ChangeCoordinate(Debug_MainClasses.GameObject GO, string Coordinate, string Adjustment, string Amount, string FailureText)
            {
                if (Functions.isInteger(Amount))
                {
                    AlterCoordinate(GO, Coordinate, Adjustment, Amount);
                }
                else
                {
                    // GetVarVal gives "Null" for a name that is not a global variable, which is not
                    // an integer, so the local lookup follows.
                    string VarValue = Debug_Data.GetVarVal(Amount).ToString();
                    if (Functions.isInteger(VarValue))
                    {
                        AlterCoordinate(GO, Coordinate, Adjustment, VarValue);
                    }
                    else
                    {
                        VarValue = Debug_Data.GetLocalVarVal(GO, Amount).ToString();
                        if (Functions.isInteger(VarValue))
                        {
                            AlterCoordinate(GO, Coordinate, Adjustment, VarValue);
                        }
                        else
                        {
                            MessageBox.Show(GO.Name + FailureText + Amount);
                        }
                    }
                }

                UpdateSourcePosition(GO);
            }

            /// <summary>
            /// An empty parameter means full volume, 1. A numeric parameter is parsed with the
            /// invariant culture, so "0.5" means one half. Anything else is read as a variable
            /// name, and a name that matches nothing throws from float.Parse.
            /// </summary>
            private float ReadVolume(string Param, Debug_MainClasses.GameObject GO)
            {
                if (Param == "")
                {
                    return 1f;
                }
                else if (Functions.isNumeric(Param))
                {
                    return float.Parse(Param, CultureInfo.InvariantCulture);
                }
                else
                {
                    string VarValue = FindVariableValue(Param, GO);
                    return float.Parse(VarValue, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Variables take precedence, local before global. If a variable is named like a
            /// literal, its value is used instead of the literal.
            /// </summary>
            private string ValueOrVariable(string Param, Debug_MainClasses.GameObject GO)
            {
                string VarValue = FindVariableValue(Param, GO);
                if (VarValue != null)
                {
                    return VarValue;
                }
                return Param;
            }

            /// <summary>
            /// Sets SkipAudioStopHandler before stopping, so PlayEnded treats this stop as its own
            /// and does not fire audio-finished or restart looped audio.
            /// </summary>
            private void ReleaseCurrentChannel(Debug_MainClasses.GameObject GO)
            {
                if (GO.ChannelID != -1)
                {
                    GO.SkipAudioStopHandler = true;
                    AL.SourceStop(Debug_Data.AudioChannels[GO.ChannelID]);
                    Debug_GlobalFunctions.SetAudioChannelState(GO.ChannelID, false);
                    Debug_Data.Channels[GO.ChannelID] = false;
                    GO.AudioRunning = false;
                }
            }

            /// <summary>
            /// Playback only starts if the source is idle. A source that is already playing or
            /// paused keeps its state, but AudioRunning and the channel state are set anyway.
            /// </summary>
            private void StartChannelPlayback(Debug_MainClasses.GameObject GO, string AudioName, float Volume, bool Positional)
            {
                if (AL.GetSourceState(Debug_Data.AudioChannels[GO.ChannelID]) == ALSourceState.Stopped || AL.GetSourceState(Debug_Data.AudioChannels[GO.ChannelID]) == ALSourceState.Initial)
                {
                    GO.KillEndPlayThread = false;
                    AL.SourcePlay(Debug_Data.AudioChannels[GO.ChannelID]);
                    GO.SavedAudio = true;
                    GO.SavedPositional = Positional;
                    GO.SavedAudioName = AudioName;
                    GO.SavedAudioVolume = Volume.ToString();
                    GO.SkipAudioStopHandler = false;
                }

                GO.AudioRunning = true;
                Debug_GlobalFunctions.SetAudioChannelState(GO.ChannelID, true);
            }

            /// <summary>
            /// Performs one action on GO. Column 0 selects the action and columns 1 to 3 are its
            /// parameters. EventName names the event whose wait timer a wait action sets. Most
            /// actions catch their own errors and show a message, so one failing action does not
            /// stop the rest of the event.
            /// </summary>
            public void PerformAction(Debug_MainClasses.GameObject GO, string[] ActionLine, string EventName)
            {
                string ActionType = ActionLine[0];
                string Param1 = ActionLine[1];
                string Param2 = ActionLine[2];
                string Param3 = ActionLine[3];

                // play audio relative to the listener
                if (ActionType == "36")
                {
                    try
                    {
                        // HoldChannelCheck and AssigningChannel are raised while a free channel is
                        // chosen and GO's old channel is released. They are cleared when the
                        // choice is done.
                        Debug_Data.HoldChannelCheck = true;
                        for (int Channel = 0; Channel < Debug_Data.Channels.Length; Channel++)
                        {
                            // Takes the first free channel in index order. If all channels are
                            // taken, nothing plays and no message is shown.
                            if (!Debug_GlobalFunctions.GetChannelOccupied(Channel))
                            {
                                Debug_Data.AssigningChannel = true;
                                ReleaseCurrentChannel(GO);
                                GO.ChannelID = Channel;
                                Debug_Data.AssigningChannel = false;

                                if (Debug_Data.GetSoundObject(Param1) != 999u)
                                {
                                    Debug_Data.SetAudioSource(GO.ChannelID, Param1);
                                    float Volume = ReadVolume(Param2, GO);

                                    // With SourceRelative set, the origin is the listener's own
                                    // position, so this sound follows the listener and is not
                                    // placed in the world.
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourceb.SourceRelative, true);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Position, 0f, 0f, 0f);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Velocity, 0f, 0f, 0f);
                                    GO.PlayingRelativeAudio = true;
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, 1f);
                                    GO.LastPitch = 1f;
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, Volume);
                                    Debug_Data.SetAudioSourcePosition(GO.ChannelID, 0);
                                    // LastVolume is read back from OpenAL and not copied from
                                    // Volume, so it holds the gain as the source stores it.
                                    AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out GO.LastVolume);
                                    // AudioLoops of -1 means loop forever. Any other value plays
                                    // the sound once.
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourceb.Looping, GO.AudioLoops == -1);

                                    StartChannelPlayback(GO, Param1, Volume, false);
                                }
                                else
                                {
                                    MessageBox.Show("Audio attempting to play without a loaded sound file : " + Param1);
                                }
                                break;
                            }
                        }
                        Debug_Data.HoldChannelCheck = false;
                    }
                    catch (Exception)
                    {
                        Debug_Data.HoldChannelCheck = false;
                        MessageBox.Show(GO.Name + " failed to play audio " + Param1);
                    }
                }

                // play audio at the object's position
                if (ActionType == "57")
                {
                    try
                    {
                        Debug_Data.HoldChannelCheck = true;
                        for (int Channel = 0; Channel < Debug_Data.Channels.Length; Channel++)
                        {
                            if (!Debug_GlobalFunctions.GetChannelOccupied(Channel))
                            {
                                Debug_Data.AssigningChannel = true;
                                ReleaseCurrentChannel(GO);
                                // This short pause comes between releasing the old channel and
                                // claiming the new one.
                                Thread.Sleep(5);
                                GO.ChannelID = Channel;
                                Debug_Data.AssigningChannel = false;

                                if (Debug_Data.GetSoundObject(Param1) != 999u)
                                {
                                    Debug_Data.SetAudioSource(GO.ChannelID, Param1);
                                    float Volume = ReadVolume(Param2, GO);

                                    // World-positioned audio picks up the current global rolloff,
                                    // reference distance and maximum distance only when it starts.
                                    // Later changes to factor 58 or distance 59 reach only sounds
                                    // started after them.
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourceb.SourceRelative, false);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.RolloffFactor, Debug_Data.GlobalRolloffFactor);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.ReferenceDistance, Debug_Data.GlobalRefDistance);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.MaxDistance, Debug_Data.GlobalRefMaxDistance);
                                    GO.PlayingRelativeAudio = false;
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, 1f);
                                    GO.LastPitch = 1f;
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, Volume);
                                    Debug_Data.SetAudioSourcePosition(GO.ChannelID, 0);
                                    AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out GO.LastVolume);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourceb.Looping, GO.AudioLoops == -1);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Position, GO.X, GO.Y, GO.Z);
                                    AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSource3f.Velocity, 0f, 0f, 0f);

                                    StartChannelPlayback(GO, Param1, Volume, true);
                                }
                                else
                                {
                                    MessageBox.Show("Audio attempting to play without a loaded sound file : " + Param1);
                                }
                                break;
                            }
                        }
                        Debug_Data.HoldChannelCheck = false;
                    }
                    catch (Exception)
                    {
                        Debug_Data.HoldChannelCheck = false;
                        MessageBox.Show(GO.Name + " failed to play audio " + Param1);
                    }
                }

                if (ActionType == "1")
                {
                    ChangeCoordinate(GO, "X", "=", Param2, " failed to set X to: ");
                }
                if (ActionType == "2")
                {
                    ChangeCoordinate(GO, "Y", "=", Param2, " failed to set Y to: ");
                }
                if (ActionType == "3")
                {
                    ChangeCoordinate(GO, "Z", "=", Param2, " failed to set Z to: ");
                }
                if (ActionType == "4")
                {
                    ChangeCoordinate(GO, "X", "+", Param2, " failed to increase X by: ");
                }
                if (ActionType == "5")
                {
                    ChangeCoordinate(GO, "Y", "+", Param2, " failed to increase Y by: ");
                }
                if (ActionType == "6")
                {
                    ChangeCoordinate(GO, "Z", "+", Param2, " failed to increase Z by: ");
                }
                if (ActionType == "7")
                {
                    ChangeCoordinate(GO, "X", "-", Param2, " failed to decrease X by: ");
                }
                if (ActionType == "8")
                {
                    ChangeCoordinate(GO, "Y", "-", Param2, " failed to decrease Y by: ");
                }
                if (ActionType == "9")
                {
                    ChangeCoordinate(GO, "Z", "-", Param2, " failed to decrease Z by: ");
                }

                if (ActionType == "10")
                {
                    try
                    {
                        string VarValue = FindVariableValue(Param2, GO);
                        string FileName = Param1;
                        if (VarValue != null)
                        {
                            FileName = VarValue;
                        }

                        // The object template name is the file name up to its first dot, for
                        // example "enemy.sgo" gives "enemy". A name with no dot makes Substring
                        // throw, which is caught below.
                        string ObjectName = FileName.Substring(0, FileName.IndexOf('.'));
                        Debug_MainClasses.GameObject NewObject = Debug_GlobalFunctions.LoadGameObject(Data.GetGOTreeGO(ObjectName), Debug_Data.ObjectIDs);
                        Debug_Data.GameObjects.Add(NewObject);
                        // The ID is taken before the counter is raised, so every new object gets
                        // the current value and the next one gets that value plus one.
                        Debug_Data.ObjectIDs++;

                        if (!NewObject.HasRunCreation || NewObject.ReturnWaitIndex("Creation") > -1)
                        {
                            NewObject.OnCreation();
                            // Creation counts as done only if it did not stop at a wait at index 1
                            // or later.
                            if (NewObject.ReturnWaitIndex("Creation") < 1)
                            {
                                NewObject.HasRunCreation = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to create game object: " + Param1);
                    }
                }

                if (ActionType == "11")
                {
                    try
                    {
                        // Destruction actions run while the object is still in the list, so they
                        // can still reach it by name.
                        GO.OnDestruction();
                        Debug_Data.GameObjects.Remove(GO);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + "failed to destroy self");
                    }
                }

                if (ActionType == "12")
                {
                    try
                    {
                        string ToSpeak;
                        // The text is looked up as a global variable first, then as a local one.
                        // The literal is spoken only when both lookups return the text "Null".
                        string VarValue = Debug_Data.GetVarVal(Param1);
                        if (VarValue == "Null")
                        {
                            VarValue = Debug_Data.GetLocalVarVal(GO, Param1);
                        }

                        if (VarValue != "Null")
                        {
                            ToSpeak = VarValue;
                        }
                        else
                        {
                            ToSpeak = Param1;
                        }

                        SetTTS(Param2, ToSpeak);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to to set TTS channel " + Param2);
                    }
                }

                if (ActionType == "13")
                {
                    try
                    {
                        RunTTS(ValueOrVariable(Param2, GO));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to run TTS channel " + Param2);
                    }
                }

                if (ActionType == "14")
                {
                    try
                    {
                        Debug_Data.SaveGame();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to save game");
                    }
                }

                if (ActionType == "15")
                {
                    try
                    {
                        Debug_Data.LoadGame();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to load game");
                    }
                }

                if (ActionType == "16")
                {
                    try
                    {
                        LocalVarAdj(GO, Param1, Param2, "=");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set local variable " + Param1 + " to " + Param2);
                    }
                }

                if (ActionType == "17")
                {
                    try
                    {
                        LocalVarAdj(GO, Param1, Param2, "+");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed increase local variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "18")
                {
                    try
                    {
                        LocalVarAdj(GO, Param1, Param2, "-");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed decrease local variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "19")
                {
                    try
                    {
                        LocalVarAdj(GO, Param1, Param2, "*");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed multiply local variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "20")
                {
                    try
                    {
                        LocalVarAdj(GO, Param1, Param2, "/");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed divide local variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "21")
                {
                    try
                    {
                        GlobalVarAdj(GO, Param1, Param2, "=");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed set global variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "22")
                {
                    try
                    {
                        GlobalVarAdj(GO, Param1, Param2, "+");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed increase global variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "23")
                {
                    try
                    {
                        GlobalVarAdj(GO, Param1, Param2, "-");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed decrease global variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "24")
                {
                    try
                    {
                        GlobalVarAdj(GO, Param1, Param2, "*");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed multiply global variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "25")
                {
                    try
                    {
                        GlobalVarAdj(GO, Param1, Param2, "/");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed divide global variable " + Param1 + " by " + Param2);
                    }
                }

                if (ActionType == "26")
                {
                    try
                    {
                        RandLocalVarAdj(GO, Param1, Param2, Param3, "=");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly set local variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "27")
                {
                    try
                    {
                        RandLocalVarAdj(GO, Param1, Param2, Param3, "+");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly increase local variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "28")
                {
                    try
                    {
                        RandLocalVarAdj(GO, Param1, Param2, Param3, "-");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly decrease local variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "29")
                {
                    try
                    {
                        RandLocalVarAdj(GO, Param1, Param2, Param3, "*");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly multiply local variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "30")
                {
                    try
                    {
                        RandLocalVarAdj(GO, Param1, Param2, Param3, "/");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly divide local variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "31")
                {
                    try
                    {
                        RandGlobalVarAdj(GO, Param1, Param2, Param3, "=");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly set global variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "32")
                {
                    try
                    {
                        RandGlobalVarAdj(GO, Param1, Param2, Param3, "+");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly increase global variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "33")
                {
                    try
                    {
                        RandGlobalVarAdj(GO, Param1, Param2, Param3, "-");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly decrease global variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "34")
                {
                    try
                    {
                        RandGlobalVarAdj(GO, Param1, Param2, Param3, "*");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly multiply global variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "35")
                {
                    try
                    {
                        RandGlobalVarAdj(GO, Param1, Param2, Param3, "/");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed randomly divide global variable " + Param1 + " between " + Param2 + " and " + Param3);
                    }
                }

                if (ActionType == "37")
                {
                    try
                    {
                        // The saved audio is cleared before the stop, so nothing can resume this
                        // sound afterwards.
                        GO.SavedAudio = false;
                        GO.SavedPositional = false;
                        GO.SavedAudioName = "";
                        GO.SavedAudioVolume = "";

                        if (GO.ChannelID != -1)
                        {
                            GO.AudioRunning = false;
                            AL.SourceStop(Debug_Data.AudioChannels[GO.ChannelID]);
                            Debug_GlobalFunctions.SetAudioChannelState(GO.ChannelID, false);
                            // This marks the stop as intentional, so PlayEnded does not fire
                            // audio-finished for it.
                            GO.KillEndPlayThread = true;
                        }

                        GO.ChannelID = -1;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to stop audio ");
                    }
                }

                if (ActionType == "38")
                {
                    try
                    {
                        string AudioName = ValueOrVariable(Param1, GO);
                        string AudioPath = ValueOrVariable(Param2, GO);
                        // The path is taken relative to the project file's folder. The second copy
                        // of AudioPath passed to LoadAudioFile is handled by LoadAudioFile itself.
                        Debug_Data.LoadAudioFile(AudioName, System.IO.Path.GetDirectoryName(Data.ProjectPath) + "/" + AudioPath, AudioPath);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to load audio " + Param1 + " with path " + Param2);
                    }
                }

                if (ActionType == "39")
                {
                    try
                    {
                        Debug_Data.UnloadAudioFile(ValueOrVariable(Param1, GO));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed tO unload audio ");
                    }
                }

                if (ActionType == "40")
                {
                    try
                    {
                        Debug_Data.UnloadAllAudio();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to unload all audio ");
                    }
                }

                if (ActionType == "41")
                {
                    try
                    {
                        Debug_Data.ClearAllObjects(GO);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to clear all game objects ");
                    }
                }

                if (ActionType == "42")
                {
                    try
                    {
                        // The wait time is set here, but the list position is saved by
                        // PerformAllEventActions, which sees action 42 after this call returns.
                        // The seconds use the invariant culture, so "1.5" means one and a half
                        // seconds.
                        SetEventWaitTime(EventName, double.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to wait for " + Param2 + " seconds");
                    }
                }

                if (ActionType == "45")
                {
                    try
                    {
                        // Pausing gives the channel back to the pool while the source stays
                        // paused. Resuming, action 46, plays the same channel again.
                        if (GO.ChannelID != -1)
                        {
                            AL.SourcePause(Debug_Data.AudioChannels[GO.ChannelID]);
                            Debug_GlobalFunctions.SetAudioChannelState(GO.ChannelID, false);
                            GO.AudioRunning = false;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to pause audio");
                    }
                }

                if (ActionType == "46")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            AL.SourcePlay(Debug_Data.AudioChannels[GO.ChannelID]);
                            GO.AudioRunning = true;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to resume audio ");
                    }
                }

                if (ActionType == "47")
                {
                    try
                    {
                        Debug_Data.TTSWordRate = int.Parse(ValueOrVariable(Param2, GO));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set TTS word rate to " + Param2);
                    }
                }

                if (ActionType == "48")
                {
                    try
                    {
                        Debug_Data.TTSVolume = int.Parse(ValueOrVariable(Param2, GO));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set TTS Volume to " + Param2);
                    }
                }

                if (ActionType == "49")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            string VarValue = FindVariableValue(Param2, GO);
                            float Amount;
                            if (VarValue != null)
                            {
                                // A value taken from a variable is parsed with the current
                                // culture, while a literal uses the invariant culture.
                                Amount = float.Parse(VarValue);
                            }
                            else
                            {
                                Amount = float.Parse(Param2, CultureInfo.InvariantCulture);
                            }

                            float Gain;
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out Gain);
                            Gain += Amount;

                            // Raised gain is capped at 1. For example, 0.8 plus 0.5 stores 1.
                            if (Gain > 1f)
                            {
                                AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, 1f);
                            }
                            else
                            {
                                AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, Gain);
                            }
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out GO.LastVolume);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to increase audio volume by " + Param2 + " for left channel and " + Param3 + " for right channel");
                    }
                }

                if (ActionType == "50")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            string VarValue = FindVariableValue(Param2, GO);
                            float Amount;
                            if (VarValue != null)
                            {
                                Amount = float.Parse(VarValue);
                            }
                            else
                            {
                                Amount = float.Parse(Param2, CultureInfo.InvariantCulture);
                            }

                            float Gain;
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out Gain);
                            Gain -= Amount;

                            // Lowered gain never goes below 0.01, so the source stays slightly
                            // audible. For example, 0.2 minus 0.5 stores 0.01.
                            if (Gain < 0.01)
                            {
                                AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, 0.01f);
                            }
                            else
                            {
                                AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, Gain);
                            }
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out GO.LastVolume);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to decrease audio volume by " + Param2 + " for left channel and " + Param3 + " for right channel");
                    }
                }

                if (ActionType == "51")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture));
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Gain, out GO.LastVolume);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set audio volume to " + Param2 + " on left channel and " + Param3 + " onfor right channel");
                    }
                }

                if (ActionType == "54")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            // The change is added to LastPitch, the last pitch read back, and not
                            // to a fresh read from the source. The new value is then read back, so
                            // LastPitch stays equal to what OpenAL stores.
                            AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, GO.LastPitch + float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture));
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, out GO.LastPitch);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to increase audio pitch by " + Param2);
                    }
                }

                if (ActionType == "55")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, GO.LastPitch - float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture));
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, out GO.LastPitch);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to decrease audio pitch by " + Param2);
                    }
                }

                if (ActionType == "56")
                {
                    try
                    {
                        if (GO.ChannelID != -1)
                        {
                            AL.Source(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture));
                            AL.GetSource(Debug_Data.AudioChannels[GO.ChannelID], ALSourcef.Pitch, out GO.LastPitch);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set audio pitch to " + Param2);
                    }
                }

                if (ActionType == "58")
                {
                    try
                    {
                        Debug_Data.GlobalRolloffFactor = float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set roll off factor to " + Param2);
                    }
                }

                if (ActionType == "59")
                {
                    try
                    {
                        Debug_Data.GlobalRefDistance = float.Parse(ValueOrVariable(Param2, GO), CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set reference distance to " + Param2);
                    }
                }

                if (ActionType == "60")
                {
                    try
                    {
                        // Only one object is the listener at a time. All flags are cleared before
                        // this one is set.
                        foreach (Debug_MainClasses.GameObject Other in Debug_Data.GameObjects)
                        {
                            Other.IsListener = false;
                        }
                        GO.IsListener = true;
                        SetListenerPosition(GO);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set listener");
                    }
                }

                if (ActionType == "61")
                {
                    try
                    {
                        Debug_Data.TTS_Stop[int.Parse(ValueOrVariable(Param2, GO))] = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to stop TTS channel " + Param2);
                    }
                }

                if (ActionType == "62")
                {
                    try
                    {
                        Debug_Data.GlobalRefMaxDistance = float.Parse(ValueOrVariable(Param2, GO));
                        // Sources 0 to 14 get the new maximum distance at once, so AudioChannels
                        // must hold at least 15 sources.
                        for (int Channel = 0; Channel < 15; Channel++)
                        {
                            AL.Source(Debug_Data.AudioChannels[Channel], ALSourcef.MaxDistance, Debug_Data.GlobalRefMaxDistance);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set Max Audio Distance to " + Param2);
                    }
                }

                if (ActionType == "63")
                {
                    try
                    {
                        string DirX = ValueOrVariable(Param1, GO);
                        string DirY = ValueOrVariable(Param2, GO);
                        string DirZ = ValueOrVariable(Param3, GO);

                        // Direction is the listener's facing, with up fixed at (0,1,0). The
                        // direction vector is kept in Debug_Data, so actions 64 and 65 add to or
                        // subtract from its current value.
                        Vector3 Up = new Vector3(0f, 1f, 0f);
                        Debug_Data.DirectionX = float.Parse(DirX);
                        Debug_Data.DirectionY = float.Parse(DirY);
                        Debug_Data.DirectionZ = float.Parse(DirZ);
                        Vector3 At = new Vector3(Debug_Data.DirectionX, Debug_Data.DirectionY, Debug_Data.DirectionZ);
                        AL.Listener(ALListenerfv.Orientation, ref At, ref Up);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to set Audio Direction to " + Param1 + "," + Param2 + "," + Param3);
                    }
                }

                if (ActionType == "64")
                {
                    try
                    {
                        string DirX = ValueOrVariable(Param1, GO);
                        string DirY = ValueOrVariable(Param2, GO);
                        string DirZ = ValueOrVariable(Param3, GO);

                        Vector3 Up = new Vector3(0f, 1f, 0f);
                        Debug_Data.DirectionX += float.Parse(DirX);
                        Debug_Data.DirectionY += float.Parse(DirY);
                        Debug_Data.DirectionZ += float.Parse(DirZ);
                        Vector3 At = new Vector3(Debug_Data.DirectionX, Debug_Data.DirectionY, Debug_Data.DirectionZ);
                        AL.Listener(ALListenerfv.Orientation, ref At, ref Up);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to increase the Audio Direction to " + Param1 + "," + Param2 + "," + Param3);
                    }
                }

                if (ActionType == "65")
                {
                    try
                    {
                        string DirX = ValueOrVariable(Param1, GO);
                        string DirY = ValueOrVariable(Param2, GO);
                        string DirZ = ValueOrVariable(Param3, GO);

                        Vector3 Up = new Vector3(0f, 1f, 0f);
                        Debug_Data.DirectionX -= float.Parse(DirX);
                        Debug_Data.DirectionY -= float.Parse(DirY);
                        Debug_Data.DirectionZ -= float.Parse(DirZ);
                        Vector3 At = new Vector3(Debug_Data.DirectionX, Debug_Data.DirectionY, Debug_Data.DirectionZ);
                        AL.Listener(ALListenerfv.Orientation, ref At, ref Up);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(GO.Name + " failed to reduce the Audio Direction to " + Param1 + "," + Param2 + "," + Param3);
                    }
                }
            }

            /// <summary>
            /// Places the listener at GO's coordinates and sets listener gain back to 1. Velocity
            /// is given the same vector as position.
            /// </summary>
            public void SetListenerPosition(Debug_MainClasses.GameObject GO)
            {
                AL.Listener(ALListener3f.Position, GO.X, GO.Y, GO.Z);
                AL.Listener(ALListenerf.Gain, 1f);
                AL.Listener(ALListener3f.Velocity, GO.X, GO.Y, GO.Z);
            }

            #endregion

            #region Text To Speech

            /// <summary>
            /// Stores text, volume and word rate for one speech channel. Channel is the channel number
            /// as text. It must parse as an integer and be a valid index into the TTS arrays. The
            /// arrays are what RunTTS reads. The numbered fields are set as well for channels 1 to
            /// 19.
            /// </summary>
            public void SetTTS(string Channel, string ToSpeak)
            {
                Debug_Data.TTS[int.Parse(Channel)] = ToSpeak;
                Debug_Data.TTS_Vol[int.Parse(Channel)] = Debug_Data.TTSVolume;
                Debug_Data.TTS_WW[int.Parse(Channel)] = Debug_Data.TTSWordRate;

                if (Channel == "1")
                {
                    Debug_Data.TTS1 = ToSpeak;
                    Debug_Data.TTS1_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS1_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "2")
                {
                    Debug_Data.TTS2 = ToSpeak;
                    Debug_Data.TTS2_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS2_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "3")
                {
                    Debug_Data.TTS3 = ToSpeak;
                    Debug_Data.TTS3_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS3_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "4")
                {
                    Debug_Data.TTS4 = ToSpeak;
                    Debug_Data.TTS4_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS4_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "5")
                {
                    Debug_Data.TTS5 = ToSpeak;
                    Debug_Data.TTS5_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS5_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "6")
                {
                    Debug_Data.TTS6 = ToSpeak;
                    Debug_Data.TTS6_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS6_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "7")
                {
                    Debug_Data.TTS7 = ToSpeak;
                    Debug_Data.TTS7_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS7_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "8")
                {
                    Debug_Data.TTS8 = ToSpeak;
                    Debug_Data.TTS8_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS8_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "9")
                {
                    Debug_Data.TTS9 = ToSpeak;
                    Debug_Data.TTS9_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS9_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "10")
                {
                    Debug_Data.TTS10 = ToSpeak;
                    Debug_Data.TTS10_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS10_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "11")
                {
                    Debug_Data.TTS11 = ToSpeak;
                    Debug_Data.TTS11_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS11_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "12")
                {
                    Debug_Data.TTS12 = ToSpeak;
                    Debug_Data.TTS12_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS12_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "13")
                {
                    Debug_Data.TTS13 = ToSpeak;
                    Debug_Data.TTS13_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS13_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "14")
                {
                    Debug_Data.TTS14 = ToSpeak;
                    Debug_Data.TTS14_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS14_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "15")
                {
                    Debug_Data.TTS15 = ToSpeak;
                    Debug_Data.TTS15_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS15_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "16")
                {
                    Debug_Data.TTS16 = ToSpeak;
                    Debug_Data.TTS16_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS16_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "17")
                {
                    Debug_Data.TTS17 = ToSpeak;
                    Debug_Data.TTS17_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS17_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "18")
                {
                    Debug_Data.TTS18 = ToSpeak;
                    Debug_Data.TTS18_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS18_WW = Debug_Data.TTSWordRate;
                }
                if (Channel == "19")
                {
                    Debug_Data.TTS19 = ToSpeak;
                    Debug_Data.TTS19_Vol = Debug_Data.TTSVolume;
                    Debug_Data.TTS19_WW = Debug_Data.TTSWordRate;
                }
            }

            /// <summary>
            /// Speech runs on a separate task so the event thread does not block. The channel's
            /// text, volume and rate are read when the task runs, not when it is queued.
            /// </summary>
            public void RunTTS(string Channel)
            {
                Task SpeechTask = new Task(() => RunTTS(Debug_Data.TTS[int.Parse(Channel)], Debug_Data.TTS_Vol[int.Parse(Channel)], Debug_Data.TTS_WW[int.Parse(Channel)], int.Parse(Channel)));
                SpeechTask.Start();
            }

            /// <summary>
            /// Speaks on one channel and blocks until speech ends or the channel's stop flag is
            /// raised. A busy channel ignores new requests. Channel is the channel index.
            /// </summary>
            public void RunTTS(string TTS_Speech, int Vol, int WordRate, int Channel)
            {
                // The busy flag is read and raised under one lock, so two tasks cannot both take
                // the channel.
                bool WasBusy;
                lock (Debug_Data.TTS_Busy)
                {
                    WasBusy = Debug_Data.TTS_Busy[Channel];
                    Debug_Data.TTS_Busy[Channel] = true;
                }
                if (!WasBusy)
                {
                    Debug_Data.TTS_Stop[Channel] = true;
                    Debug_Data.TTS_Busy[Channel] = true;

                    SpeechSynthesizer Synth = new SpeechSynthesizer();
                    // Halving maps the stored volume onto the synthesizer's volume scale. For
                    // example, a stored 200 becomes 100.
                    Synth.Volume = Vol / 2;
                    // The word rate is mapped so that 220 gives rate 0 and 0 gives -10. For
                    // example, 440 gives 10, because of integer division by 22.
                    Synth.Rate = -10 + WordRate / 22;
                    Prompt SpeakPrompt = Synth.SpeakAsync(TTS_Speech);

                    int WaitCount = 0;
                    // Waits for speech to start, for at least 20000 sleeps of 1 ms. If speech
                    // never starts, the loop gives up, and the loop below then ends at once.
                    while (Synth.State != SynthesizerState.Speaking)
                    {
                        Thread.Sleep(1);
                        WaitCount++;
                        if (WaitCount > 20000)
                        {
                            break;
                        }
                    }

                    // Any stop request raised before speech actually starts is cleared here, so
                    // only a request made while speaking cancels it.
                    Debug_Data.TTS_Stop[Channel] = false;

                    // This loop busy-waits with no sleep. One core stays occupied for as long as
                    // the speech lasts.
                    while (Synth.State == SynthesizerState.Speaking)
                    {
                        if (Debug_Data.TTS_Stop[Channel])
                        {
                            Debug_Data.TTS_Busy[Channel] = false;
                            Synth.SpeakAsyncCancel(SpeakPrompt);
                            Synth.Dispose();
                            // The busy flag is cleared and the synthesizer released before the
                            // abort, because nothing after this line runs.
                            Thread.CurrentThread.Abort();
                        }
                    }

                    Synth.Dispose();
                    Debug_Data.TTS_Busy[Channel] = false;
                }
            }

            #endregion

            #region Variables

            /// <summary>
            /// Changes the global variable named ActionData, using operator =, +, -, * or /. The
            /// operand Par1 is read as x, y or z for GO's coordinate, then as a local variable,
            /// then as a global variable, and finally as a literal. A message is shown if the
            /// target does not exist.
            /// </summary>
            public void GlobalVarAdj(Debug_MainClasses.GameObject GO, string ActionData, string Par1, string Operator)
            {
                bool UseLiteral = true;
                bool Found = false;
                string CurrentValue = "";

                for (int Index = 0; Index < Debug_Data.GlobalVariables.Count; Index++)
                {
                    if (Debug_Data.GlobalVariables[Index][0] == ActionData)
                    {
                        CurrentValue = Debug_Data.GlobalVariables[Index][1].ToString();
                        Found = true;

                        if (Par1 != "x" && Par1 != "X" && Par1 != "y" && Par1 != "Y" && Par1 != "z" && Par1 != "Z")
                        {
                            for (int j = 0; j < GO.LocalVariables.Count; j++)
                            {
                                // Operand names are compared after trimming brackets and single
                                // quotes from the stored name.
                                if (GO.LocalVariables[j][0].ToString().Trim(new char[] { '[', ']', '\'' }) == Par1)
                                {
                                    if (Operator == "=")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = GO.LocalVariables[j][1];
                                    }
                                    if (Operator == "+")
                                    {
                                        // Numeric values use float arithmetic. Text + text joins
                                        // the strings. Text * n repeats the text n times, so "ab"
                                        // * 3 gives "ababab".
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) + float.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) + int.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = Debug_Data.GlobalVariables[Index][1] + GO.LocalVariables[j][1].ToString();
                                        }
                                    }
                                    if (Operator == "-")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) - float.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) - int.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                    }
                                    if (Operator == "*")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) * float.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) * int.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = string.Concat(Enumerable.Repeat(Debug_Data.GlobalVariables[Index][1], int.Parse(GO.LocalVariables[j][1])));
                                        }
                                    }
                                    if (Operator == "/")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) / float.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) / int.Parse(GO.LocalVariables[j][1])).ToString();
                                        }
                                    }

                                    UseLiteral = false;
                                    break;
                                }
                            }

                            // Runs only when no local variable has matched, so the operator is
                            // applied once.
                            for (int k = 0; k < Debug_Data.GlobalVariables.Count && UseLiteral; k++)
                            {
                                if (Debug_Data.GlobalVariables[k][0].ToString().Trim(new char[] { '[', ']', '\'' }) == Par1)
                                {
                                    if (Operator == "=")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Debug_Data.GlobalVariables[k][1];
                                    }
                                    if (Operator == "+")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) + float.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) + int.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = Debug_Data.GlobalVariables[Index][1] + Debug_Data.GlobalVariables[k][1].ToString();
                                        }
                                    }
                                    if (Operator == "-")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) - float.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) - int.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                    }
                                    if (Operator == "*")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) * float.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) * int.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = string.Concat(Enumerable.Repeat(Debug_Data.GlobalVariables[Index][1], int.Parse(Debug_Data.GlobalVariables[k][1])));
                                        }
                                    }
                                    if (Operator == "/")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (float.Parse(Debug_Data.GlobalVariables[Index][1]) / float.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) / int.Parse(Debug_Data.GlobalVariables[k][1])).ToString();
                                        }
                                    }

                                    UseLiteral = false;
                                    break;
                                }
                            }

                            // A non-numeric literal only supports = and +, where + appends text.
                            // The other operators leave the value unchanged.
                            if (UseLiteral)
                            {
                                if (!Functions.isNumeric(Par1))
                                {
                                    if (Operator == "=")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Par1.ToString();
                                    }
                                    if (Operator == "+")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] += Par1.ToString();
                                    }
                                }
                            }

                            if (UseLiteral)
                            {
                                if (Functions.isNumeric(Par1))
                                {
                                    if (Operator == "=")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Par1;
                                    }
                                    if (Operator == "+")
                                    {
                                        // Literal arithmetic is rounded to 5 decimal places. For
                                        // example, 0.1 + 0.2 is stored as "0.3".
                                        Debug_Data.GlobalVariables[Index][1] = Math.Round(float.Parse(Debug_Data.GlobalVariables[Index][1]) + float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "-")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Math.Round(float.Parse(Debug_Data.GlobalVariables[Index][1]) - float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "*")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Math.Round(float.Parse(Debug_Data.GlobalVariables[Index][1]) * float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "/")
                                    {
                                        Debug_Data.GlobalVariables[Index][1] = Math.Round(float.Parse(Debug_Data.GlobalVariables[Index][1]) / float.Parse(Par1), 5).ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With a coordinate operand, integer arithmetic is used, so division
                            // truncates. For example, 7 / 2 gives 3.
                            int Coordinate = 0;
                            if (Par1 == "x" || Par1 == "X") Coordinate = GO.X;
                            if (Par1 == "y" || Par1 == "Y") Coordinate = GO.Y;
                            if (Par1 == "z" || Par1 == "Z") Coordinate = GO.Z;

                            if (Operator == "=")
                            {
                                Debug_Data.GlobalVariables[Index][1] = Coordinate.ToString();
                            }
                            if (Operator == "+")
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) + Coordinate).ToString();
                            }
                            if (Operator == "-")
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) - Coordinate).ToString();
                            }
                            if (Operator == "*")
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) * Coordinate).ToString();
                            }
                            if (Operator == "/")
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) / Coordinate).ToString();
                            }
                        }
                    }
                }

                if (!Found)
                {
                    MessageBox.Show(GO.Name + " could not find global variable " + ActionData);
                }
            }

            /// <summary>
            /// The same rules as GlobalVarAdj, with the target taken from GO's locals. Operands are
            /// looked up as global variables before local ones.
            /// </summary>
            public void LocalVarAdj(Debug_MainClasses.GameObject GO, string ActionData, string Par1, string Operator)
            {
                bool UseLiteral = true;
                bool Found = false;
                string CurrentValue = "";

                for (int Index = 0; Index < GO.LocalVariables.Count; Index++)
                {
                    if (GO.LocalVariables[Index][0] == ActionData)
                    {
                        CurrentValue = GO.LocalVariables[Index][1].ToString();
                        Found = true;

                        if (Par1 != "x" && Par1 != "X" && Par1 != "y" && Par1 != "Y" && Par1 != "z" && Par1 != "Z")
                        {
                            for (int j = 0; j < Debug_Data.GlobalVariables.Count; j++)
                            {
                                if (Debug_Data.GlobalVariables[j][0].ToString().Trim(new char[] { '[', ']', '\'' }) == Par1)
                                {
                                    if (Operator == "=")
                                    {
                                        GO.LocalVariables[Index][1] = Debug_Data.GlobalVariables[j][1];
                                    }
                                    if (Operator == "+")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) + float.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) + int.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = GO.LocalVariables[Index][1].ToString() + Debug_Data.GlobalVariables[j][1].ToString();
                                        }
                                    }
                                    if (Operator == "-")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) - float.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) - int.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                    }
                                    if (Operator == "*")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) * float.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) * int.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = string.Concat(Enumerable.Repeat(GO.LocalVariables[Index][1].ToString(), int.Parse(Debug_Data.GlobalVariables[j][1])));
                                        }
                                    }
                                    if (Operator == "/")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) / float.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) / int.Parse(Debug_Data.GlobalVariables[j][1])).ToString();
                                        }
                                    }

                                    UseLiteral = false;
                                    break;
                                }
                            }

                            for (int k = 0; k < GO.LocalVariables.Count && UseLiteral; k++)
                            {
                                if (GO.LocalVariables[k][0].ToString().Trim(new char[] { '[', ']', '\'' }) == Par1)
                                {
                                    if (Operator == "=")
                                    {
                                        GO.LocalVariables[Index][1] = GO.LocalVariables[k][1];
                                    }
                                    if (Operator == "+")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) + float.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) + int.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = GO.LocalVariables[Index][1].ToString() + GO.LocalVariables[k][1].ToString();
                                        }
                                    }
                                    if (Operator == "-")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) - float.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) - int.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                    }
                                    if (Operator == "*")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) * float.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else if (Functions.isInteger(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) * int.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = string.Concat(Enumerable.Repeat(GO.LocalVariables[Index][1], int.Parse(GO.LocalVariables[k][1])));
                                        }
                                    }
                                    if (Operator == "/")
                                    {
                                        if (Functions.isNumeric(CurrentValue))
                                        {
                                            GO.LocalVariables[Index][1] = (float.Parse(GO.LocalVariables[Index][1]) / float.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                        else
                                        {
                                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) / int.Parse(GO.LocalVariables[k][1])).ToString();
                                        }
                                    }

                                    UseLiteral = false;
                                    break;
                                }
                            }

                            if (UseLiteral)
                            {
                                if (!Functions.isNumeric(Par1))
                                {
                                    if (Operator == "=")
                                    {
                                        GO.LocalVariables[Index][1] = Par1.ToString();
                                    }
                                    if (Operator == "+")
                                    {
                                        GO.LocalVariables[Index][1] += Par1.ToString();
                                    }
                                }
                            }

                            if (UseLiteral)
                            {
                                if (Functions.isNumeric(Par1))
                                {
                                    if (Operator == "=")
                                    {
                                        GO.LocalVariables[Index][1] = Par1;
                                    }
                                    if (Operator == "+")
                                    {
                                        GO.LocalVariables[Index][1] = Math.Round(float.Parse(GO.LocalVariables[Index][1]) + float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "-")
                                    {
                                        GO.LocalVariables[Index][1] = Math.Round(float.Parse(GO.LocalVariables[Index][1]) - float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "*")
                                    {
                                        GO.LocalVariables[Index][1] = Math.Round(float.Parse(GO.LocalVariables[Index][1]) * float.Parse(Par1), 5).ToString();
                                    }
                                    if (Operator == "/")
                                    {
                                        GO.LocalVariables[Index][1] = Math.Round(float.Parse(GO.LocalVariables[Index][1]) / float.Parse(Par1), 5).ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            int Coordinate = 0;
                            if (Par1 == "x" || Par1 == "X") Coordinate = GO.X;
                            if (Par1 == "y" || Par1 == "Y") Coordinate = GO.Y;
                            if (Par1 == "z" || Par1 == "Z") Coordinate = GO.Z;

                            if (Operator == "=")
                            {
                                GO.LocalVariables[Index][1] = Coordinate.ToString();
                            }
                            if (Operator == "+")
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) + Coordinate).ToString();
                            }
                            if (Operator == "-")
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) - Coordinate).ToString();
                            }
                            if (Operator == "*")
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) * Coordinate).ToString();
                            }
                            if (Operator == "/")
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) / Coordinate).ToString();
                            }
                        }
                    }
                }

                if (!Found)
                {
                    MessageBox.Show(GO.Name + " could not find local variable " + ActionData);
                }
            }

            /// <summary>
            /// Maps x, y or z to GO's coordinate as text and passes every other value through
            /// unchanged.
            /// </summary>
            private string CoordinateOrValue(string Par, Debug_MainClasses.GameObject GO)
            {
                if (Par == "x" || Par == "X")
                {
                    return GO.X.ToString();
                }
                if (Par == "y" || Par == "Y")
                {
                    return GO.Y.ToString();
                }
                if (Par == "z" || Par == "Z")
                {
                    return GO.Z.ToString();
                }
                return Par.ToString();
            }

            private static bool IsCoordinateName(string Par)
            {
                return Par == "x" || Par == "X" || Par == "y" || Par == "Y" || Par == "z" || Par == "Z";
            }

            /// <summary>
            /// Applies a random value in the range Min to Max, both ends included, to a local
            /// variable. The bounds may be literals, coordinates, global variables or local
            /// variables, and locals are read last so they take precedence. Random.Next's upper
            /// limit is exclusive, so Max + 1 is passed. For example, the range 1 to 6 can return
            /// 6.
            /// </summary>
            public void RandLocalVarAdj(Debug_MainClasses.GameObject GO, string ActionData, string Par1, string Par2, string Operator)
            {
                string Min = CoordinateOrValue(Par1, GO);
                string Max = CoordinateOrValue(Par2, GO);

                for (int Index = 0; Index < GO.LocalVariables.Count; Index++)
                {
                    if (GO.LocalVariables[Index][0] == ActionData)
                    {
                        for (int j = 0; j < Debug_Data.GlobalVariables.Count; j++)
                        {
                            if (Debug_Data.GlobalVariables[j][0] == Par1)
                            {
                                Min = Debug_Data.GlobalVariables[j][1].ToString();
                            }
                            if (Debug_Data.GlobalVariables[j][0] == Par2)
                            {
                                Max = Debug_Data.GlobalVariables[j][1].ToString();
                            }
                        }

                        for (int k = 0; k < GO.LocalVariables.Count; k++)
                        {
                            if (GO.LocalVariables[k][0] == Par1)
                            {
                                Min = GO.LocalVariables[k][1].ToString();
                            }
                            if (GO.LocalVariables[k][0] == Par2)
                            {
                                Max = GO.LocalVariables[k][1].ToString();
                            }
                        }

                        // Next(1, 100) gives 1 to 99, so "Chance <= 50" picks Min in 50 of 99
                        // cases.
                        int Chance = rnd.Next(1, 100);

                        if (Operator == "=")
                        {
                            // Non-numeric bounds make the action choose between the two values as
                            // text. With "+" the chosen text is appended, and with "*" the
                            // variable is repeated Min or Max times.
                            if (Functions.isNumeric(Min))
                            {
                                GO.LocalVariables[Index][1] = rnd.Next(int.Parse(Min), int.Parse(Max) + 1).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                GO.LocalVariables[Index][1] = Min.ToString();
                            }
                            else
                            {
                                GO.LocalVariables[Index][1] = Max.ToString();
                            }
                        }

                        if (Operator == "+")
                        {
                            if (Functions.isNumeric(Min))
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) + rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                GO.LocalVariables[Index][1] += Min.ToString();
                            }
                            else
                            {
                                GO.LocalVariables[Index][1] += Max.ToString();
                            }
                        }

                        if (Operator == "-")
                        {
                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) - rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                        }

                        if (Operator == "*")
                        {
                            if (Functions.isNumeric(Min))
                            {
                                GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) * rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                GO.LocalVariables[Index][1] = string.Concat(Enumerable.Repeat(GO.LocalVariables[Index][1], int.Parse(Min)));
                            }
                            else
                            {
                                GO.LocalVariables[Index][1] = string.Concat(Enumerable.Repeat(GO.LocalVariables[Index][1], int.Parse(Max)));
                            }
                        }

                        if (Operator == "/")
                        {
                            GO.LocalVariables[Index][1] = (int.Parse(GO.LocalVariables[Index][1]) / rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                        }
                    }
                }
            }

            /// <summary>
            /// The global version of RandLocalVarAdj. Here locals are read before globals, so a
            /// global bound of the same name takes precedence.
            /// </summary>
            public void RandGlobalVarAdj(Debug_MainClasses.GameObject GO, string ActionData, string Par1, string Par2, string Operator)
            {
                string Min = CoordinateOrValue(Par1, GO);
                string Max = Par2;

                // Max starts as the literal, whatever Min is. A coordinate name gives the
                // coordinate, and a variable lookup below replaces it.
                if (!IsCoordinateName(Par2))
                {
                    if (Functions.isNumeric(Par1))
                    {
                        Max = Par2.ToString();
                    }
                }
                else
                {
                    Max = CoordinateOrValue(Par2, GO);
                }

                for (int Index = 0; Index < Debug_Data.GlobalVariables.Count; Index++)
                {
                    if (Debug_Data.GlobalVariables[Index][0] == ActionData)
                    {
                        for (int j = 0; j < GO.LocalVariables.Count; j++)
                        {
                            if (GO.LocalVariables[j][0] == Par1)
                            {
                                Min = GO.LocalVariables[j][1].ToString();
                            }
                            if (GO.LocalVariables[j][0] == Par2)
                            {
                                Max = GO.LocalVariables[j][1].ToString();
                            }
                        }

                        for (int k = 0; k < Debug_Data.GlobalVariables.Count; k++)
                        {
                            if (Debug_Data.GlobalVariables[k][0] == Par1)
                            {
                                Min = Debug_Data.GlobalVariables[k][1].ToString();
                            }
                            if (Debug_Data.GlobalVariables[k][0] == Par2)
                            {
                                Max = Debug_Data.GlobalVariables[k][1].ToString();
                            }
                        }

                        int Chance = rnd.Next(1, 100);

                        if (Operator == "=")
                        {
                            if (Functions.isNumeric(Min))
                            {
                                Debug_Data.GlobalVariables[Index][1] = rnd.Next(int.Parse(Min), int.Parse(Max) + 1).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                Debug_Data.GlobalVariables[Index][1] = Min.ToString();
                            }
                            else
                            {
                                Debug_Data.GlobalVariables[Index][1] = Max.ToString();
                            }
                        }

                        if (Operator == "+")
                        {
                            if (Functions.isNumeric(Min))
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) + rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                Debug_Data.GlobalVariables[Index][1] += Min.ToString();
                            }
                            else
                            {
                                Debug_Data.GlobalVariables[Index][1] += Max.ToString();
                            }
                        }

                        if (Operator == "-")
                        {
                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) - rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                        }

                        if (Operator == "*")
                        {
                            if (Functions.isNumeric(Min))
                            {
                                Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) * rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                            }
                            else if (Chance <= 50)
                            {
                                Debug_Data.GlobalVariables[Index][1] = string.Concat(Enumerable.Repeat(Debug_Data.GlobalVariables[Index][1], int.Parse(Min)));
                            }
                            else
                            {
                                Debug_Data.GlobalVariables[Index][1] = string.Concat(Enumerable.Repeat(Debug_Data.GlobalVariables[Index][1], int.Parse(Max)));
                            }
                        }

                        if (Operator == "/")
                        {
                            Debug_Data.GlobalVariables[Index][1] = (int.Parse(Debug_Data.GlobalVariables[Index][1]) / rnd.Next(int.Parse(Min), int.Parse(Max) + 1)).ToString();
                        }
                    }
                }
            }

            #endregion

            #region Coordinates

            /// <summary>
            /// Changes one coordinate of GO by the integer Amount, using "=", "+" or "-". A local
            /// or global variable named Amount takes precedence over the literal. A variable whose
            /// value is -1 is treated as no match, so Amount itself is then parsed as an integer.
            /// </summary>
            public void AlterCoordinate(Debug_MainClasses.GameObject GO, string Coordinate, string Adjustment, string Amount)
            {
                int Value = -1;
                string VarValue = FindVariableValue(Amount, GO);
                if (VarValue == null)
                {
                    VarValue = "NULL";
                }

                if (Functions.isInteger(VarValue))
                {
                    Value = int.Parse(VarValue);
                }
                else
                {
                    Value = -1;
                }

                if (Value == -1)
                {
                    Value = int.Parse(Amount);
                }

                if (Adjustment == "=")
                {
                    if (Coordinate == "X")
                    {
                        GO.X = Value;
                    }
                    if (Coordinate == "Y")
                    {
                        GO.Y = Value;
                    }
                    if (Coordinate == "Z")
                    {
                        GO.Z = Value;
                    }
                }

                if (Adjustment == "-")
                {
                    if (Coordinate == "X")
                    {
                        GO.X -= Value;
                    }
                    if (Coordinate == "Y")
                    {
                        GO.Y -= Value;
                    }
                    if (Coordinate == "Z")
                    {
                        GO.Z -= Value;
                    }
                }

                if (Adjustment == "+")
                {
                    if (Coordinate == "X")
                    {
                        GO.X += Value;
                    }
                    if (Coordinate == "Y")
                    {
                        GO.Y += Value;
                    }
                    if (Coordinate == "Z")
                    {
                        GO.Z += Value;
                    }
                }
            }

            #endregion
        }
    }
}

using System.Collections.Generic;
using System.Threading;
using OpenTK.Audio.OpenAL;
using System.Windows.Forms;
#if PLAYER
using Form_DebugMode = Zentario_PCP.Form_DebugMode;
#endif

namespace AldeMex
{
    /// <summary>
    /// Static helpers for a test run: pausing and resuming audio, tracking the audio channel flags,
    /// building live objects from templates, and writing and reading objects in the ◘/◙ text
    /// format.
    /// </summary>
    class Debug_GlobalFunctions
    {
        /// <summary>
        /// Blocks the calling thread for as long as Form_DebugMode.Btn_PauseState stays true. The
        /// flag is checked every 100 ms, so a resume can take up to that long to be seen. Each
        /// check lets the window take its messages and reads the P key again, so releasing P
        /// ends the pause even when this runs on the UI thread.
        /// </summary>
        public static void CheckAndPauseGame()
        {
            if (Form_DebugMode.Btn_PauseState)
            {
                // SourcePause is sent again on every 100 ms poll, not once. Pausing a source that
                // is already paused has no effect in OpenAL, so repeating it is harmless. It also
                // catches a channel that begins playing after the pause started.
                while (Form_DebugMode.Btn_PauseState)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    Form_DebugMode.Btn_PauseState = System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.P);
                    //stop audio
                    for (int a = 0; a < Debug_Data.Channels.Length; a++)
                    {
                        // A channel is paused only when an object claims it and its playing flag
                        // is set. A source that plays with no owning object is left running.
                        if (GetChannelOccupied(a))
                        {
                            if (GetAudioChannelState(a))
                            {
                                AL.SourcePause(Debug_Data.AudioChannels[a]);
                            }
                        }
                    }
                }
                //resume audio
                for (int a = 0; a < Debug_Data.Channels.Length; a++)
                {
                    // As in the pause loop, only a channel that an object claims was paused.
                    if (GetChannelOccupied(a) && GetAudioChannelState(a))
                    {
                        AL.SourcePlay(Debug_Data.AudioChannels[a]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if any object in Debug_Data's shallow list uses ChannelNum as its
        /// ChannelID. This is a linear scan that builds a fresh list on each call.
        /// CheckAndPauseGame calls it once per channel on every poll, so the cost grows with
        /// channels × objects.
        /// </summary>
        public static bool GetChannelOccupied(int ChannelNum)
        {
            List<Debug_MainClasses.GameObject> SearchList = Debug_Data.CreateShallowGOList();
            foreach (Debug_MainClasses.GameObject GO in SearchList)
            {
                if (GO.ChannelID == ChannelNum)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Zero-based channel IDs are mapped to one-based flag names: ID 0 sets
        /// AudioChannel1Playing. Only IDs 0 to 15 are handled. Any other ID, including a negative
        /// one, is silently ignored. When channels are added, this method and GetAudioChannelState
        /// must change together.
        /// </summary>
        public static void SetAudioChannelState(int ChannelID, bool state)
        {
            if (ChannelID == 0)
            {
                Debug_Data.AudioChannel1Playing = state;
            }
            if (ChannelID == 1)
            {
                Debug_Data.AudioChannel2Playing = state;
            }
            if (ChannelID == 2)
            {
                Debug_Data.AudioChannel3Playing = state;
            }
            if (ChannelID == 3)
            {
                Debug_Data.AudioChannel4Playing = state;
            }
            if (ChannelID == 4)
            {
                Debug_Data.AudioChannel5Playing = state;
            }
            if (ChannelID == 5)
            {
                Debug_Data.AudioChannel6Playing = state;
            }
            if (ChannelID == 6)
            {
                Debug_Data.AudioChannel7Playing = state;
            }
            if (ChannelID == 7)
            {
                Debug_Data.AudioChannel8Playing = state;
            }
            if (ChannelID == 8)
            {
                Debug_Data.AudioChannel9Playing = state;
            }
            if (ChannelID == 9)
            {
                Debug_Data.AudioChannel10Playing = state;
            }
            if (ChannelID == 10)
            {
                Debug_Data.AudioChannel11Playing = state;
            }
            if (ChannelID == 11)
            {
                Debug_Data.AudioChannel12Playing = state;
            }
            if (ChannelID == 12)
            {
                Debug_Data.AudioChannel13Playing = state;
            }
            if (ChannelID == 13)
            {
                Debug_Data.AudioChannel14Playing = state;
            }
            if (ChannelID == 14)
            {
                Debug_Data.AudioChannel15Playing = state;
            }
            if (ChannelID == 15)
            {
                Debug_Data.AudioChannel16Playing = state;
            }
        }

        /// <summary>
        /// This is the read side of SetAudioChannelState and uses the same ID-to-flag mapping. Any
        /// ID outside 0 to 15 returns false. To the pause and resume loops, that means "not
        /// playing".
        /// </summary>
        public static bool GetAudioChannelState(int ChannelID)
        {
            if (ChannelID == 0)
            {
                return Debug_Data.AudioChannel1Playing;
            }
            if (ChannelID == 1)
            {
                return Debug_Data.AudioChannel2Playing;
            }
            if (ChannelID == 2)
            {
                return Debug_Data.AudioChannel3Playing;
            }
            if (ChannelID == 3)
            {
                return Debug_Data.AudioChannel4Playing;
            }
            if (ChannelID == 4)
            {
                return Debug_Data.AudioChannel5Playing;
            }
            if (ChannelID == 5)
            {
                return Debug_Data.AudioChannel6Playing;
            }
            if (ChannelID == 6)
            {
                return Debug_Data.AudioChannel7Playing;
            }
            if (ChannelID == 7)
            {
                return Debug_Data.AudioChannel8Playing;
            }
            if (ChannelID == 8)
            {
                return Debug_Data.AudioChannel9Playing;
            }
            if (ChannelID == 9)
            {
                return Debug_Data.AudioChannel10Playing;
            }
            if (ChannelID == 10)
            {
                return Debug_Data.AudioChannel11Playing;
            }
            if (ChannelID == 11)
            {
                return Debug_Data.AudioChannel12Playing;
            }
            if (ChannelID == 12)
            {
                return Debug_Data.AudioChannel13Playing;
            }
            if (ChannelID == 13)
            {
                return Debug_Data.AudioChannel14Playing;
            }
            if (ChannelID == 14)
            {
                return Debug_Data.AudioChannel15Playing;
            }
            if (ChannelID == 15)
            {
                return Debug_Data.AudioChannel16Playing;
            }
            // An unknown channel is reported as not playing, so the pause and resume loops skip it
            // instead of throwing.
            return false;
        }

        /// <summary>
        /// Builds a live object from a designer template and gives it the ID passed in. The
        /// template's own identity is not used. HasRunCreation always starts false, so the creation
        /// actions can run for each new instance.
        /// </summary>
        public static Debug_MainClasses.GameObject LoadGameObject(GameObject GOTemplate, int ID)
        {
            Debug_MainClasses.GameObject NewInstance = new Debug_MainClasses.GameObject();
            NewInstance.Name = GOTemplate.GOName;
            NewInstance.ID = ID;
            NewInstance.X = GOTemplate.X;
            NewInstance.Y = GOTemplate.Y;
            NewInstance.Z = GOTemplate.Z;
            NewInstance.BX = GOTemplate.BX;
            NewInstance.BY = GOTemplate.BY;
            NewInstance.BZ = GOTemplate.BZ;
            NewInstance.Delay = GOTemplate.Delay;
            NewInstance.HasRunCreation = false;
            // The template stores looping as a bool. The instance uses an int count where -1 means
            // loop and 0 means play once. OutputGOForSave turns it back into a bool by testing for
            // exactly -1.
            if (GOTemplate.AudioLoop)
            {
                NewInstance.AudioLoops = -1;
            }
            else
            {
                NewInstance.AudioLoops = 0;
            }
            //local variables
            foreach (string[] LocalVariable in GOTemplate.LocalVariables)
            {
                NewInstance.LocalVariables.Add(new string[] { LocalVariable[0], LocalVariable[1] });
            }

            //actions
            NewInstance.CreationActions.AddRange(GOTemplate.CreationActions);
            NewInstance.DestructionActions.AddRange(GOTemplate.DestructionActions);
            NewInstance.PeriodicalActions.AddRange(GOTemplate.PeriodicalActions);
            NewInstance.CollisionActions.AddRange(GOTemplate.CollisionActions);
            NewInstance.UpPressedActions.AddRange(GOTemplate.UpPressedActions);
            NewInstance.DownPressedActions.AddRange(GOTemplate.DownPressedActions);
            NewInstance.LeftPressedActions.AddRange(GOTemplate.LeftPressedActions);
            NewInstance.RightPressedActions.AddRange(GOTemplate.RightPressedActions);
            NewInstance.BtnOnePressedActions.AddRange(GOTemplate.Btn1PressedActions);
            NewInstance.BtnTwoPressedActions.AddRange(GOTemplate.Btn2PressedActions);
            NewInstance.BtnThreePressedActions.AddRange(GOTemplate.Btn3PressedActions);
            NewInstance.BtnFourPressedActions.AddRange(GOTemplate.Btn4PressedActions);
            NewInstance.BtnFivePressedActions.AddRange(GOTemplate.Btn5PressedActions);
            NewInstance.UpReleasedActions.AddRange(GOTemplate.UpReleasedActions);
            NewInstance.DownReleasedActions.AddRange(GOTemplate.DownReleasedActions);
            NewInstance.LeftReleasedActions.AddRange(GOTemplate.LeftReleasedActions);
            NewInstance.RightReleasedActions.AddRange(GOTemplate.RightReleasedActions);
            NewInstance.BtnOneReleasedActions.AddRange(GOTemplate.Btn1ReleasedActions);
            NewInstance.BtnTwoReleasedActions.AddRange(GOTemplate.Btn2ReleasedActions);
            NewInstance.BtnThreeReleasedActions.AddRange(GOTemplate.Btn3ReleasedActions);
            NewInstance.BtnFourReleasedActions.AddRange(GOTemplate.Btn4ReleasedActions);
            NewInstance.BtnFiveReleasedActions.AddRange(GOTemplate.Btn5ReleasedActions);
            NewInstance.UpHoldActions.AddRange(GOTemplate.UpHeldActions);
            NewInstance.DownHoldActions.AddRange(GOTemplate.DownHeldActions);
            NewInstance.LeftHoldActions.AddRange(GOTemplate.LeftHeldActions);
            NewInstance.RightHoldActions.AddRange(GOTemplate.RightHeldActions);
            NewInstance.BtnOneHoldActions.AddRange(GOTemplate.Btn1HeldActions);
            NewInstance.BtnTwoHoldActions.AddRange(GOTemplate.Btn2HeldActions);
            NewInstance.BtnThreeHoldActions.AddRange(GOTemplate.Btn3HeldActions);
            NewInstance.BtnFourHoldActions.AddRange(GOTemplate.Btn4HeldActions);
            NewInstance.BtnFiveHoldActions.AddRange(GOTemplate.Btn5HeldActions);
            NewInstance.AudioFinishedActions.AddRange(GOTemplate.AudioFinishedActions);

            return NewInstance;
        }

        /// <summary>
        /// Builds a live object from the built object file named in InitObject.txt, for example
        /// "Player.dat", through the template LoadBuiltGameObjects cached under "Player".
        /// </summary>
        public static Debug_MainClasses.GameObject LoadGameObject(string FileName, int ID)
        {
            return LoadGameObject(Data.GetGOTreeGO(System.IO.Path.GetFileNameWithoutExtension(FileName)), ID);
        }

        /// <summary>
        /// Reads every object file of a built game folder into a template named after its file and
        /// caches it in Data.GOTreeNodesCache, which is cleared first. The file is read as
        /// Data.PopulateGameObjectFile writes it: ten attributes, the local variables ("0◙0" when
        /// there are none), then the 32 events in the template's order. An event splits into
        /// groups of 7 fields; a group with an empty ID is the "◙◙◙◙◙◙" of an event without
        /// actions, and the single field left after a trailing ◙ is dropped. A field written as
        /// "0" for an empty value stays "0".
        /// </summary>
        public static void LoadBuiltGameObjects(string Directory)
        {
            Data.GOTreeNodesCache.Clear();
            foreach (string FilePath in System.IO.Directory.GetFiles(Directory, "*.dat"))
            {
                string Name = System.IO.Path.GetFileNameWithoutExtension(FilePath);
                if (Name == "GlobalData" || Name == "BuildVersion")
                {
                    continue;
                }
                string[] Parts = System.IO.File.ReadAllText(FilePath).Split('◘');
                GameObject GO = new GameObject();
                GO.Text = GO.Name = GO.GOName = Name;
                GO.X = int.Parse(Parts[0]);
                GO.Y = int.Parse(Parts[1]);
                GO.Z = int.Parse(Parts[2]);
                GO.BX = int.Parse(Parts[3]);
                GO.BY = int.Parse(Parts[4]);
                GO.BZ = int.Parse(Parts[5]);
                GO.Delay = float.Parse(Parts[7]);
                GO.AudioLoop = Parts[9] == "-1";
                string[] Variables = Parts[10].Split('◙');
                for (int i = 0; i + 1 < Variables.Length && Parts[10] != "0◙0"; i += 2)
                {
                    GO.LocalVariables.Add(new string[] { Variables[i], Variables[i + 1] });
                }
                List<string[]>[] Events = { GO.CreationActions, GO.DestructionActions, GO.PeriodicalActions, GO.CollisionActions,
                    GO.UpPressedActions, GO.DownPressedActions, GO.LeftPressedActions, GO.RightPressedActions,
                    GO.Btn1PressedActions, GO.Btn2PressedActions, GO.Btn3PressedActions, GO.Btn4PressedActions, GO.Btn5PressedActions,
                    GO.UpReleasedActions, GO.DownReleasedActions, GO.LeftReleasedActions, GO.RightReleasedActions,
                    GO.Btn1ReleasedActions, GO.Btn2ReleasedActions, GO.Btn3ReleasedActions, GO.Btn4ReleasedActions, GO.Btn5ReleasedActions,
                    GO.UpHeldActions, GO.DownHeldActions, GO.LeftHeldActions, GO.RightHeldActions,
                    GO.Btn1HeldActions, GO.Btn2HeldActions, GO.Btn3HeldActions, GO.Btn4HeldActions, GO.Btn5HeldActions, GO.AudioFinishedActions };
                for (int Event = 0; Event < Events.Length; Event++)
                {
                    string[] Fields = Parts[11 + Event].Split('◙');
                    for (int i = 0; i + 7 <= Fields.Length; i += 7)
                    {
                        if (Fields[i] != "")
                        {
                            Events[Event].Add(new string[] { Fields[i], Fields[i + 1], Fields[i + 2], Fields[i + 3], Fields[i + 4], Fields[i + 5], Fields[i + 6] });
                        }
                    }
                }
                Data.GOTreeNodesCache.Add(GO);
            }
        }

        /// <summary>
        /// Serialises one object to a single string. The string starts with ♥, separates top-level
        /// fields with ◘, and separates items inside a list field with ◙. No field value is
        /// escaped. A name, variable, action parameter or audio name that contains ◘ or ◙ would
        /// move every later field when the string is split. Every field, including the last, is
        /// followed by ◘. The index list below does not count the leading ♥. After field 43, five
        /// more fields follow in this order: SavedAudio, SavedPositional, SavedAudioName,
        /// SavedAudioVolume, IsListener.
        /// </summary>
        public static string OutputGOForSave(Debug_MainClasses.GameObject GO)
        {
            // GO full detail
            /* 
             *  0  - id
             *  1  - Name
             *  2  - X
             *  3  - Y
             *  4  - Z
             *  5  - BX
             *  6- BY
             *  7  - BZ
             *  8  - Delay
             *  9  - HasRunCreation
             *  10 - AudioLoops
             *  11 - LocalVariables
             *  12 - CreationActions
             *  13 - DestructionActions
             *  14 - PeriodicActions
             *  15 - CollisionActions
             *  16 - UpPressedActions
             *  17 - DownPressedActions
             *  18 - RightPressedActions
             *  19 - LeftPressedActions
             *  20 - BtnOnePressedActions
             *  21 - BtnTwoPressedActions
             *  22 - BtnThreePressedActions
             *  23 - BtnFourPressedActions
             *  24 - BtnFivePressedActions
             *  25 - UpReleasedActions
             *  26 - DownReleasedActions
             *  27 - RightReleasedActions
             *  28 - LeftReleasedActions
             *  29 - BtnOneReleasedActions
             *  30 - BtnTwoReleasedActions
             *  31 - BtnThreeReleasedActions
             *  32 - BtnFourReleasedActions
             *  33 - BtnFiveReleasedActions
             *  34 - HoldUpActions
             *  35 - HoldDownActions
             *  36 - HoldRightActions
             *  37 - HoldLeftActions
             *  38 - HoldBtnOneActions
             *  39 - HoldBtnTwoActions
             *  40 - HoldBtnThreeActions
             *  41 - HoldBtnFourActions
             *  42 - HoldBtnFiveActions
             *  43 - AudioFinished
             *  
              */

            string GOData = "♥";//GOData[0]
            // The ♥ sits in front of the ID with no separator. A reader that splits on ◘ gets "♥"
            // plus the ID as the first piece.
            GOData += GO.ID.ToString() + "◘";
            GOData += GO.Name.ToString() + "◘";
            GOData += GO.X.ToString() + "◘";
            GOData += GO.Y.ToString() + "◘";
            GOData += GO.Z.ToString() + "◘";
            GOData += GO.BX.ToString() + "◘";
            GOData += GO.BY.ToString() + "◘";
            GOData += GO.BZ.ToString() + "◘";
            GOData += GO.Delay.ToString() + "◘";
            GOData += GO.HasRunCreation.ToString() + "◘";
            // Only -1 counts as looping. Any other count, including a positive one, is written as
            // "False", so the exact loop count is not stored.
            if (GO.AudioLoops == -1)
            {
                GOData += "True" + "◘";
            }
            else
            {
                GOData += "False" + "◘";
            }

            //put local variables here
            int ItemIndex = 0;
            for (int Var = 0; Var < GO.LocalVariables.Count; Var++)
            {
                // Variables are flattened into alternating name, value items. Example: two
                // variables (a,1) and (b,2) give "a◙1◙b◙2", with no ◙ after the last item. An
                // empty list gives an empty field between two ◘.
                GOData += GO.LocalVariables[Var][0] + "◙" + GO.LocalVariables[Var][1];
                if (ItemIndex < GO.LocalVariables.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            // Closes the local variables field, which is field 11.
            GOData += "◘";
            ItemIndex = 0;

            //creation events
            foreach (string[] Action in GO.CreationActions)
            {
                // Each action must have at least 7 elements, or indexing throws. Only elements 0
                // to 6 are written. Any extras are lost, and LoadObjectActions reads the data back
                // in steps of exactly 7.
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                // A ◙ goes between actions but not after the last one. Example: two actions give 7
                // + 7 = 14 items joined by 13 ◙. Splitting on ◙ then returns exactly 14 pieces,
                // which LoadObjectActions needs to land on a multiple of 7.
                if (ItemIndex < GO.CreationActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            // The order of these event sections must match the EventNo numbering in
            // AddGameObjectAction, because the reader passes the section position as EventNo.
            // Creation is field 12 and EventNo 0, so each event's field index is its EventNo plus
            // 12. Right comes before Left in the pressed, released and held groups.
            GOData += "◘";
            ItemIndex = 0;

            //destruction events
            foreach (string[] Action in GO.DestructionActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.DestructionActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //periodical events
            foreach (string[] Action in GO.PeriodicalActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.PeriodicalActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //collision events
            foreach (string[] Action in GO.CollisionActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.CollisionActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //up arrow pressed events
            foreach (string[] Action in GO.UpPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.UpPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //down arrow pressed events
            foreach (string[] Action in GO.DownPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.DownPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //right arrow pressed events
            foreach (string[] Action in GO.RightPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.RightPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //left arrow pressed events
            foreach (string[] Action in GO.LeftPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.LeftPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 1 pressed events
            foreach (string[] Action in GO.BtnOnePressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnOnePressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 2 pressed events
            foreach (string[] Action in GO.BtnTwoPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnTwoPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 3 pressed events
            foreach (string[] Action in GO.BtnThreePressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnThreePressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 4 pressed events
            foreach (string[] Action in GO.BtnFourPressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFourPressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 5 pressed events
            foreach (string[] Action in GO.BtnFivePressedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFivePressedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //up arrow released events
            foreach (string[] Action in GO.UpReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.UpReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //down arrow released events
            foreach (string[] Action in GO.DownReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.DownReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //right arrow released events
            foreach (string[] Action in GO.RightReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.RightReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //left arrow released events
            foreach (string[] Action in GO.LeftReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.LeftReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 1 released events
            foreach (string[] Action in GO.BtnOneReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnOneReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 2 released events
            foreach (string[] Action in GO.BtnTwoReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnTwoReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 3 released events
            foreach (string[] Action in GO.BtnThreeReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnThreeReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 4 released events
            foreach (string[] Action in GO.BtnFourReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFourReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 5 released events
            foreach (string[] Action in GO.BtnFiveReleasedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFiveReleasedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //up arrow held events
            foreach (string[] Action in GO.UpHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.UpHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //down arrow held events
            foreach (string[] Action in GO.DownHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.DownHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //right arrow held events
            foreach (string[] Action in GO.RightHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.RightHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //left arrow held events
            foreach (string[] Action in GO.LeftHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.LeftHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 1 held events
            foreach (string[] Action in GO.BtnOneHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnOneHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 2 held events
            foreach (string[] Action in GO.BtnTwoHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnTwoHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 3 held events
            foreach (string[] Action in GO.BtnThreeHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnThreeHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 4 held events
            foreach (string[] Action in GO.BtnFourHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFourHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //action 5 held events
            foreach (string[] Action in GO.BtnFiveHoldActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.BtnFiveHoldActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }

            GOData += "◘";
            ItemIndex = 0;

            //audio finished events
            foreach (string[] Action in GO.AudioFinishedActions)
            {
                GOData += Action[0] + "◙";
                GOData += Action[1] + "◙";
                GOData += Action[2] + "◙";
                GOData += Action[3] + "◙";
                GOData += Action[4] + "◙";
                GOData += Action[5] + "◙";
                GOData += Action[6];
                if (ItemIndex < GO.AudioFinishedActions.Count - 1)
                {
                    GOData += "◙";
                }
                ItemIndex++;
            }
            GOData += "◘";

            // Bools are written as the literal text True or False, which is the same form
            // bool.ToString gives for HasRunCreation.
            if (GO.SavedAudio)
            {
                GOData += "True";
            }
            else
            {
                GOData += "False";
            }
            GOData += "◘";

            if (GO.SavedPositional)
            {
                GOData += "True";
            }
            else
            {
                GOData += "False";
            }
            GOData += "◘";

            // The audio name is written as is. An empty name gives an empty field, not a missing
            // one, so later field positions stay fixed.
            GOData += GO.SavedAudioName;
            GOData += "◘";

            // SavedAudioVolume is a string and is written as is.
            GOData += GO.SavedAudioVolume;
            GOData += "◘";

            if (GO.IsListener)
            {
                GOData += "True";
            }
            else
            {
                GOData += "False";
            }
            // The last field also gets a ◘ after it, so splitting the whole string on ◘ returns
            // one more piece than there are fields, and that piece is empty.
            GOData += "◘";

            return GOData;
        }

        /// <summary>
        /// Parses one event's ◙-joined action field from the save format and appends the actions to
        /// NewGameObject under EventNumber. An empty string means the event has no actions and
        /// nothing is added. Actions are appended, so loading into an object that already holds
        /// actions for this event keeps the old ones.
        /// </summary>
        public static void LoadObjectActions(Debug_MainClasses.GameObject NewGameObject, string UnparsedActionList, int EventNumber)
        {
            if (UnparsedActionList != "")
            {
                List<string> ActionTypeList = new List<string>();
                List<string> Param1List = new List<string>();
                List<string> Param2List = new List<string>();
                List<string> Param3List = new List<string>();
                List<string> Param4List = new List<string>();
                List<string> Param5List = new List<string>();
                List<string> Param6List = new List<string>();

                string[] ParsedActionList;
                // After the split, the piece count must be a multiple of 7. Example: 14 pieces
                // make 2 actions. With 15 pieces, the third pass reads index 15 and beyond and
                // throws IndexOutOfRangeException before the consistency check below is reached.
                ParsedActionList = UnparsedActionList.Split('◙');

                // The loop steps by 7 because every action is one type followed by six parameters,
                // in the order OutputGOForSave writes them.
                for (int Action = 0; Action < ParsedActionList.Length; Action = Action + 7)
                {
                    ActionTypeList.Add(ParsedActionList[Action]);
                    Param1List.Add(ParsedActionList[Action + 1]);
                    Param2List.Add(ParsedActionList[Action + 2]);
                    Param3List.Add(ParsedActionList[Action + 3]);
                    Param4List.Add(ParsedActionList[Action + 4]);
                    Param5List.Add(ParsedActionList[Action + 5]);
                    Param6List.Add(ParsedActionList[Action + 6]);
                }

                // The seven lists are filled in step inside one loop, so their counts match
                // whenever the loop finishes. If they did not match, the user is shown a message
                // and none of this field's actions are added.
                if (ListCheckSum(new List<string>[] { ActionTypeList, Param1List, Param2List, Param3List, Param4List, Param5List, Param6List }))
                {
                    for (int Action = 0; Action < ActionTypeList.Count; Action++)
                    {
                        string ActionType = ActionTypeList[Action];
                        string Parameter1 = Param1List[Action];
                        string Parameter2 = Param2List[Action];
                        string Parameter3 = Param3List[Action];
                        string Parameter4 = Param4List[Action];
                        string Parameter5 = Param5List[Action];
                        string Parameter6 = Param6List[Action];

                        // The action is rebuilt as a 7-element array in the same order it was
                        // saved in, so it can be saved again without change.
                        string[] NewAction = new string[] { ActionType, Parameter1, Parameter2, Parameter3, Parameter4, Parameter5, Parameter6 };

                        AddGameObjectAction(NewGameObject, NewAction, EventNumber);

                    }
                }
                else
                {
                    MessageBox.Show("Error: Action Inconsistency");
                }
            }
        }

        /// <summary>
        /// Returns true when every list has the same Count as the first one. The array must hold at
        /// least one list, or Lists[0] throws. A single list always passes.
        /// </summary>
        public static bool ListCheckSum(List<string>[] Lists)
        {
            int ControlLength = Lists[0].Count;
            foreach (List<string> CheckedList in Lists)
            {
                if (ControlLength != CheckedList.Count)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps an event number to the matching action list. The numbers 0 to 31 follow the section
        /// order of OutputGOForSave. Any other number is ignored without an error, so the action is
        /// dropped. The array itself is stored, not a copy.
        /// </summary>
        public static void AddGameObjectAction(Debug_MainClasses.GameObject GO, string[] Action, int EventNo)
        {
            if (EventNo == 0)
            {
                GO.CreationActions.Add(Action);
            }
            if (EventNo == 1)
            {
                GO.DestructionActions.Add(Action);
            }
            if (EventNo == 2)
            {
                GO.PeriodicalActions.Add(Action);
            }
            if (EventNo == 3)
            {
                GO.CollisionActions.Add(Action);
            }
            if (EventNo == 4)
            {
                GO.UpPressedActions.Add(Action);
            }
            if (EventNo == 5)
            {
                GO.DownPressedActions.Add(Action);
            }
            if (EventNo == 6)
            {
                GO.RightPressedActions.Add(Action);
            }
            if (EventNo == 7)
            {
                GO.LeftPressedActions.Add(Action);
            }
            if (EventNo == 8)
            {
                GO.BtnOnePressedActions.Add(Action);
            }
            if (EventNo == 9)
            {
                GO.BtnTwoPressedActions.Add(Action);
            }
            if (EventNo == 10)
            {
                GO.BtnThreePressedActions.Add(Action);
            }
            if (EventNo == 11)
            {
                GO.BtnFourPressedActions.Add(Action);
            }
            if (EventNo == 12)
            {
                GO.BtnFivePressedActions.Add(Action);
            }
            if (EventNo == 13)
            {
                GO.UpReleasedActions.Add(Action);
            }
            if (EventNo == 14)
            {
                GO.DownReleasedActions.Add(Action);
            }
            if (EventNo == 15)
            {
                GO.RightReleasedActions.Add(Action);
            }
            if (EventNo == 16)
            {
                GO.LeftReleasedActions.Add(Action);
            }
            if (EventNo == 17)
            {
                GO.BtnOneReleasedActions.Add(Action);
            }
            if (EventNo == 18)
            {
                GO.BtnTwoReleasedActions.Add(Action);
            }
            if (EventNo == 19)
            {
                GO.BtnThreeReleasedActions.Add(Action);
            }
            if (EventNo == 20)
            {
                GO.BtnFourReleasedActions.Add(Action);
            }
            if (EventNo == 21)
            {
                GO.BtnFiveReleasedActions.Add(Action);
            }
            if (EventNo == 22)
            {
                GO.UpHoldActions.Add(Action);
            }
            if (EventNo == 23)
            {
                GO.DownHoldActions.Add(Action);
            }
            if (EventNo == 24)
            {
                GO.RightHoldActions.Add(Action);
            }
            if (EventNo == 25)
            {
                GO.LeftHoldActions.Add(Action);
            }
            if (EventNo == 26)
            {
                GO.BtnOneHoldActions.Add(Action);
            }
            if (EventNo == 27)
            {
                GO.BtnTwoHoldActions.Add(Action);
            }
            if (EventNo == 28)
            {
                GO.BtnThreeHoldActions.Add(Action);
            }
            if (EventNo == 29)
            {
                GO.BtnFourHoldActions.Add(Action);
            }
            if (EventNo == 30)
            {
                GO.BtnFiveHoldActions.Add(Action);
            }
            if (EventNo == 31)
            {
                GO.AudioFinishedActions.Add(Action);
            }
        }

        /// <summary>
        /// Returns true only for text that int.TryParse accepts as a 32-bit integer under the
        /// current culture. Decimals, values outside the int range, null and the empty string all
        /// give false.
        /// </summary>
        public static bool IsNumber(string input)
        {
            if (int.TryParse(input, out _))
            {
                return true;
            }
            else
                return false;
        }
    }
}

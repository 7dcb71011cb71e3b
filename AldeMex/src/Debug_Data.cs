using System;
using System.Collections.Generic;
using System.IO;
using OpenTK.Audio;
using OpenTK.Audio.OpenAL;
using NVorbis;

namespace AldeMex
{
    /// <summary>
    /// The state of a running game, shared as static fields by Debug_MainClasses, Debug_GlobalFunctions
    /// and the debug form: the live objects, the global variables, the OpenAL sources and named
    /// sounds, and the speech channels. In the editor the game starts from the project in Data; in
    /// the player (Data.GameDirectory set) it starts from the built GameData folder.
    /// </summary>
    class Debug_Data
    {
        //Live objects and the next free ID
        public static List<Debug_MainClasses.GameObject> GameObjects = new List<Debug_MainClasses.GameObject>();
        public static int ObjectIDs = 0;
        //Global variables of the run as name, value pairs
        public static List<string[]> GlobalVariables = new List<string[]>();
        public static List<string> Debug_Log = new List<string>();

        //Press-run counters, raised while a press event runs
        public static int PressRuns = 0;
        public static int UpPressRuns = 0;
        public static int DownPressRuns = 0;
        public static int LeftPressRuns = 0;
        public static int RightPressRuns = 0;
        public static int Btn1PressRuns = 0;
        public static int Btn2PressRuns = 0;
        public static int Btn3PressRuns = 0;
        public static int Btn4PressRuns = 0;
        public static int Btn5PressRuns = 0;

        //Audio: 16 OpenAL sources and whether an object claims each of them
        private static AudioContext Context;
        public static int[] AudioChannels = new int[16];
        public static bool[] Channels = new bool[16];
        public static bool AudioChannel1Playing = false;
        public static bool AudioChannel2Playing = false;
        public static bool AudioChannel3Playing = false;
        public static bool AudioChannel4Playing = false;
        public static bool AudioChannel5Playing = false;
        public static bool AudioChannel6Playing = false;
        public static bool AudioChannel7Playing = false;
        public static bool AudioChannel8Playing = false;
        public static bool AudioChannel9Playing = false;
        public static bool AudioChannel10Playing = false;
        public static bool AudioChannel11Playing = false;
        public static bool AudioChannel12Playing = false;
        public static bool AudioChannel13Playing = false;
        public static bool AudioChannel14Playing = false;
        public static bool AudioChannel15Playing = false;
        public static bool AudioChannel16Playing = false;
        public static bool HoldChannelCheck = false;
        public static bool AssigningChannel = false;
        //Listener direction and the distance settings for positioned audio
        public static float DirectionX = 0f;
        public static float DirectionY = 0f;
        public static float DirectionZ = -1f;
        public static float GlobalRolloffFactor = 1f;
        public static float GlobalRefDistance = 1f;
        public static float GlobalRefMaxDistance = float.MaxValue;
        //Loaded sounds: name to OpenAL buffer
        private static Dictionary<string, int> SoundObjects = new Dictionary<string, int>();

        //Text to speech channels, indexed by channel number
        public static string[] TTS = new string[20];
        public static int[] TTS_Vol = new int[20];
        public static int[] TTS_WW = new int[20];
        public static bool[] TTS_Stop = new bool[20];
        public static bool[] TTS_Busy = new bool[20];
        public static string TTS1, TTS2, TTS3, TTS4, TTS5, TTS6, TTS7, TTS8, TTS9, TTS10;
        public static string TTS11, TTS12, TTS13, TTS14, TTS15, TTS16, TTS17, TTS18, TTS19;
        public static int TTS1_Vol, TTS2_Vol, TTS3_Vol, TTS4_Vol, TTS5_Vol, TTS6_Vol, TTS7_Vol, TTS8_Vol, TTS9_Vol, TTS10_Vol;
        public static int TTS11_Vol, TTS12_Vol, TTS13_Vol, TTS14_Vol, TTS15_Vol, TTS16_Vol, TTS17_Vol, TTS18_Vol, TTS19_Vol;
        public static int TTS1_WW, TTS2_WW, TTS3_WW, TTS4_WW, TTS5_WW, TTS6_WW, TTS7_WW, TTS8_WW, TTS9_WW, TTS10_WW;
        public static int TTS11_WW, TTS12_WW, TTS13_WW, TTS14_WW, TTS15_WW, TTS16_WW, TTS17_WW, TTS18_WW, TTS19_WW;
        //A stored volume of 200 speaks at full volume, a word rate of 220 at the normal rate
        public static int TTSVolume = 200;
        public static int TTSWordRate = 220;
        public static bool TTSHold = false;
        public static int TTSRunID = 0;
        public static int TTSLastID = 0;

        /// <summary>
        /// Opens the OpenAL device and context on the first run and makes the 16 sources; every run
        /// frees the channels again.
        /// </summary>
        public static void Init()
        {
            if (Context == null)
            {
                Context = new AudioContext();
                AudioChannels = AL.GenSources(16);
            }
            for (int i = 0; i < Channels.Length; i++)
            {
                Channels[i] = false;
                Debug_GlobalFunctions.SetAudioChannelState(i, false);
            }
        }

        /// <summary>
        /// The editor copies the project's global variables, so a run leaves the project as it was.
        /// The player reads GameData/GlobalData.dat.
        /// </summary>
        public static void LoadInVariables()
        {
            if (Data.GameDirectory == null)
            {
                foreach (string[] s in Data.GlobalVariables)
                {
                    GlobalVariables.Add(new string[] { s[0], s[1] });
                }
            }
            else
            {
                GlobalVariables.AddRange(ReadVariables(File.ReadAllText(Data.GameDirectory + "/GlobalData.dat")));
            }
        }

        /// <summary>
        /// Reads name◙value pairs joined by ◘, as Data.BuildGlobalVariablesFile and SaveGame write
        /// them.
        /// </summary>
        public static List<string[]> ReadVariables(string Text)
        {
            List<string[]> Variables = new List<string[]>();
            foreach (string Pair in Text.Split(new char[] { '◘' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] Parts = Pair.Split('◙');
                Variables.Add(new string[] { Parts[0], Parts[1] });
            }
            return Variables;
        }

        /// <summary>
        /// A new list holding the same objects, so actions may add or remove objects while it is
        /// walked.
        /// </summary>
        public static List<Debug_MainClasses.GameObject> CreateShallowGOList()
        {
            return new List<Debug_MainClasses.GameObject>(GameObjects);
        }

        public static Debug_MainClasses.GameObject GetGameObject(string Name)
        {
            return GameObjects.Find(GO => GO.Name == Name);
        }

        public static Debug_MainClasses.GameObject GetGameObjectByID(int ID)
        {
            return GameObjects.Find(GO => GO.ID == ID);
        }

        /// <summary>
        /// The value of a global variable, or the text "Null" when there is none.
        /// </summary>
        public static string GetVarVal(string Name)
        {
            return FindValue(GlobalVariables, Name);
        }

        public static string GetLocalVarVal(Debug_MainClasses.GameObject GO, string Name)
        {
            return FindValue(GO.LocalVariables, Name);
        }

        private static string FindValue(List<string[]> Variables, string Name)
        {
            foreach (string[] Var in Variables)
            {
                if (Var[0] == Name)
                {
                    return Var[1];
                }
            }
            return "Null";
        }

        /// <summary>
        /// Deletes every object but the one that asks.
        /// </summary>
        public static void ClearAllObjects(Debug_MainClasses.GameObject Keep)
        {
            GameObjects.RemoveAll(GO => GO != Keep);
        }

        private static string SaveFilePath()
        {
            return Path.Combine(Data.DebugSaveDirectory, "SAVEGAME.csv");
        }

        /// <summary>
        /// Writes the global variables (name◙value pairs joined by ◘), then every live object as
        /// Debug_GlobalFunctions.OutputGOForSave gives it, each starting with ♥.
        /// </summary>
        public static void SaveGame()
        {
            string SaveText = "";
            foreach (string[] Var in GlobalVariables)
            {
                SaveText += Var[0] + "◙" + Var[1] + "◘";
            }
            foreach (Debug_MainClasses.GameObject GO in GameObjects)
            {
                SaveText += Debug_GlobalFunctions.OutputGOForSave(GO);
            }
            File.WriteAllText(SaveFilePath(), SaveText);
        }

        /// <summary>
        /// Reads what SaveGame wrote and replaces the live objects and the global variables.
        /// </summary>
        public static void LoadGame()
        {
            string[] Sections = File.ReadAllText(SaveFilePath()).Split('♥');
            List<Debug_MainClasses.GameObject> Loaded = new List<Debug_MainClasses.GameObject>();
            for (int i = 1; i < Sections.Length; i++)
            {
                string[] Field = Sections[i].Split('◘');
                Debug_MainClasses.GameObject GO = new Debug_MainClasses.GameObject();
                GO.ID = int.Parse(Field[0]);
                GO.Name = Field[1];
                GO.X = int.Parse(Field[2]);
                GO.Y = int.Parse(Field[3]);
                GO.Z = int.Parse(Field[4]);
                GO.BX = int.Parse(Field[5]);
                GO.BY = int.Parse(Field[6]);
                GO.BZ = int.Parse(Field[7]);
                GO.Delay = double.Parse(Field[8]);
                GO.HasRunCreation = bool.Parse(Field[9]);
                GO.AudioLoops = Field[10] == "True" ? -1 : 0;
                string[] Locals = Field[11].Split('◙');
                for (int v = 0; v + 1 < Locals.Length; v += 2)
                {
                    GO.LocalVariables.Add(new string[] { Locals[v], Locals[v + 1] });
                }
                for (int EventNo = 0; EventNo < 32; EventNo++)
                {
                    Debug_GlobalFunctions.LoadObjectActions(GO, Field[12 + EventNo], EventNo);
                }
                GO.SavedAudio = Field[44] == "True";
                GO.SavedPositional = Field[45] == "True";
                GO.SavedAudioName = Field[46];
                GO.SavedAudioVolume = Field[47];
                GO.IsListener = Field[48] == "True";
                Loaded.Add(GO);
                ObjectIDs = Math.Max(ObjectIDs, GO.ID + 1);
            }
            GlobalVariables.Clear();
            GlobalVariables.AddRange(ReadVariables(Sections[0]));
            GameObjects.Clear();
            GameObjects.AddRange(Loaded);
        }

        /// <summary>
        /// Decodes an Ogg Vorbis file into an OpenAL buffer kept under Name. The editor reads it
        /// from Path; the player from GameData/Audio, where the build puts every sound by its file
        /// name.
        /// </summary>
        public static void LoadAudioFile(string Name, string Path, string RelativePath)
        {
            if (Data.GameDirectory != null)
            {
                Path = Data.GameDirectory + "/Audio/" + System.IO.Path.GetFileName(RelativePath);
            }
            using (VorbisReader Reader = new VorbisReader(Path))
            {
                List<short> Samples = new List<short>();
                float[] Block = new float[4096];
                int Count;
                while ((Count = Reader.ReadSamples(Block, 0, Block.Length)) > 0)
                {
                    for (int i = 0; i < Count; i++)
                    {
                        Samples.Add((short)(Math.Max(-1f, Math.Min(1f, Block[i])) * short.MaxValue));
                    }
                }
                ALFormat Format = Reader.Channels == 1 ? ALFormat.Mono16 : ALFormat.Stereo16;
                UnloadAudioFile(Name);
                int Buffer = AL.GenBuffer();
                AL.BufferData(Buffer, Format, Samples.ToArray(), Samples.Count * sizeof(short), Reader.SampleRate);
                SoundObjects[Name] = Buffer;
            }
        }

        /// <summary>
        /// The OpenAL buffer of a loaded sound, or 999u when no sound of that name is loaded.
        /// </summary>
        public static uint GetSoundObject(string Name)
        {
            int Buffer;
            if (SoundObjects.TryGetValue(Name, out Buffer))
            {
                return (uint)Buffer;
            }
            return 999u;
        }

        public static void SetAudioSource(int Channel, string Name)
        {
            AL.SourceStop(AudioChannels[Channel]);
            AL.Source(AudioChannels[Channel], ALSourcei.Buffer, (int)GetSoundObject(Name));
        }

        /// <summary>
        /// Moves the channel's play position, in seconds.
        /// </summary>
        public static void SetAudioSourcePosition(int Channel, float Seconds)
        {
            AL.Source(AudioChannels[Channel], ALSourcef.SecOffset, Seconds);
        }

        /// <summary>
        /// Frees a sound's buffer, first taking it off any source that holds it.
        /// </summary>
        public static void UnloadAudioFile(string Name)
        {
            int Buffer;
            if (SoundObjects.TryGetValue(Name, out Buffer))
            {
                foreach (int Source in AudioChannels)
                {
                    int Attached;
                    AL.GetSource(Source, ALGetSourcei.Buffer, out Attached);
                    if (Attached == Buffer)
                    {
                        AL.SourceStop(Source);
                        AL.Source(Source, ALSourcei.Buffer, 0);
                    }
                }
                AL.DeleteBuffer(Buffer);
                SoundObjects.Remove(Name);
            }
        }

        public static void UnloadAllAudio()
        {
            foreach (string Name in new List<string>(SoundObjects.Keys))
            {
                UnloadAudioFile(Name);
            }
        }
    }
}

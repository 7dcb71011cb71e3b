/*
 * Keeps the editor's project state in static fields and moves it between three forms: the TreeView
 * of folders and GameObject nodes, an XML project file, and a built game folder of delimited .dat
 * files. SaveProjectData walks the tree recursively through ConvertGameObjectsToElements,
 * PopulateActions and ConvertAndAddActionToElement. LoadProjectData reverses this through
 * PopulateObjectTree, LoadGOVariables and LoadGOActions, refilling GlobalVariables,
 * GlobalVarCategories, InitObject and the GOTreeNodesCache mirror. BuildProject copies runtime
 * files, then writes the global variable file, one file per GameObject, the init object file and
 * the referenced audio, reporting progress and errors to a ListBox. Global variables are string[3]
 * entries of name, value and category, and every action is a string[7] whose first field is a
 * numeric action ID held as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;

namespace AldeMex
{
    /// <summary>
    /// Holds only static members, so every form shares one copy of the project state; loading
    /// empties and refills the shared collections rather than replacing them.
    /// </summary>
    class Data
    {
        //Define a mirror for GOTree.Nodes to be used by find functions
        public static List<TreeNode> GOTreeNodesCache = new List<TreeNode>();
        /// <summary>
        /// Written into the GDEVersion element of each saved project and into
        /// GameData\BuildVersion.dat of each build.
        /// </summary>
        public static string GDEVersion = "2.3.1";
        public static string ProjectAcceptableVersion = "2.3.1";
        public static bool DebugRunning = false;
        //Declared for scrolling actions cache for cut/copy/paste
        public static List<string[]> CopiedActions = new List<string[]>();
        //Project File Load/Save
        public static bool ProjectLoaded;
        /// <summary>
        /// Full path of the project file; after the first save of a new project it points inside
        /// the newly created folder, and the build resolves audio paths relative to its directory.
        /// </summary>
        public static string ProjectPath;
        /// <summary>
        /// File name only; SaveProjectData joins it to the target folder to form the path it
        /// writes.
        /// </summary>
        public static string ProjectFileName;
        /// <summary>
        /// When true, the next SaveProjectData creates a folder named after the chosen path and
        /// then clears this flag, so later saves write beside the chosen path instead.
        /// </summary>
        public static bool NewProjectSave;
        //Game Object Creator Json
        public static GameObject NewGO = new GameObject();
        public static bool EditingNewObject;
        public static int EditActionIndex;
        public static int EditEventID;
        public static GameObject EditGO;
        //Global Variables
        public static ArrayList GlobalVariables = new ArrayList();
        /// <summary>
        /// Category names in display order; they fill both category combo boxes and are saved as
        /// element names under Variable_Categories.
        /// </summary>
        public static List<string> GlobalVarCategories = new List<string>();
        //Copied Actions/Object
        public static TreeNode CopiedFolder = new TreeNode();
        public static GameObject CopiedGO = new GameObject();
        //Random Debug Variables
        public static GameObject InitObject;
        /// <summary>
        /// Saved as the DebugSaveDir element and reset to an empty string at the start of each load
        /// before being read back.
        /// </summary>
        public static string DebugSaveDirectory;
        //Player: the built game's GameData folder, and the newest build version it plays
        public static string GameDirectory;
        /// <summary>
        /// Static fields initialise in declaration order, so GDEVersion already holds its value
        /// when this copy is taken.
        /// </summary>
        public static string CompatibleBuildVersion = GDEVersion;

        /// <summary>
        /// Linear, case-sensitive search of GlobalVariables by name; returns the value of the first
        /// match, or an empty string when the name is absent, so a missing variable and an empty
        /// value look the same to callers.
        /// </summary>
        public static string ReturnGlobalVarValue(string VarName)
        {
            foreach (string[] s in GlobalVariables)
            {
                if (s[0].ToString() == VarName)
                {
                    return s[1].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Same lookup as ReturnGlobalVarValue but over the local variable pairs of a
        /// Debug_MainClasses.GameObject, returning an empty string when nothing matches.
        /// </summary>
        public static string ReturnLocalVarValue(Debug_MainClasses.GameObject GO, string VarName)
        {
            foreach(string[] s in GO.LocalVariables)
            {
                if (s[0].ToString() == VarName)
                {
                    return s[1].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Updates the category of every entry with this name, not just the first, and does nothing
        /// if no entry matches.
        /// </summary>
        public static void SetGlobalVarCategory(string VarName, string Category)
        {
            foreach (String[] s in GlobalVariables)
            {
                if (s[0] == VarName)
                {
                    s[2] = Category;
                }
            }
        }

        /// <summary>
        /// Returns the category string of the first matching variable, or an empty string if no
        /// variable has this name.
        /// </summary>
        public static string ReturnGlobalVarCategory(string VarName)
        {
            foreach (string[] s in GlobalVariables)
            {
                if (s[0].ToString() == VarName)
                {
                    return s[2].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Rebuilds the list from scratch with one label per event whose action list is non-empty,
        /// always in the same fixed order; an object with no actions leaves the list empty.
        /// Example: an object holding only Collision and Up Held actions shows "Collision" then "Up
        /// Held".
        /// </summary>
        public static void UpdateUsedEventList(GameObject GO, ListBox EventList)
        {
            EventList.Items.Clear();
            if (GO.CreationActions.Count > 0)
            {
                EventList.Items.Add("Creation");
            }
            if (GO.DestructionActions.Count > 0)
            {
                EventList.Items.Add("Destruction");
            }
            if (GO.PeriodicalActions.Count > 0)
            {
                EventList.Items.Add("Periodical");
            }
            if (GO.CollisionActions.Count > 0)
            {
                EventList.Items.Add("Collision");
            }
            if (GO.UpPressedActions.Count > 0)
            {
                EventList.Items.Add("Up Pressed");
            }
            if (GO.DownPressedActions.Count > 0)
            {
                EventList.Items.Add("Down Pressed");
            }
            if (GO.LeftPressedActions.Count > 0)
            {
                EventList.Items.Add("Left Pressed");
            }
            if (GO.RightPressedActions.Count > 0)
            {
                EventList.Items.Add("Right Pressed");
            }
            if (GO.Btn1PressedActions.Count > 0)
            {
                EventList.Items.Add("Button 1 Pressed");
            }
            if (GO.Btn2PressedActions.Count > 0)
            {
                EventList.Items.Add("Button 2 Pressed");
            }
            if (GO.Btn3PressedActions.Count > 0)
            {
                EventList.Items.Add("Button 3 Pressed");
            }
            if (GO.Btn4PressedActions.Count > 0)
            {
                EventList.Items.Add("Button 4 Pressed");
            }
            if (GO.Btn5PressedActions.Count > 0)
            {
                EventList.Items.Add("Button 5 Pressed");
            }
            if (GO.UpReleasedActions.Count > 0)
            {
                EventList.Items.Add("Up Released");
            }
            if (GO.DownReleasedActions.Count > 0)
            {
                EventList.Items.Add("Down Released");
            }
            if (GO.LeftReleasedActions.Count > 0)
            {
                EventList.Items.Add("Left Released");
            }
            if (GO.RightReleasedActions.Count > 0)
            {
                EventList.Items.Add("Right Released");
            }
            if (GO.Btn1ReleasedActions.Count > 0)
            {
                EventList.Items.Add("Button 1 Released");
            }
            if (GO.Btn2ReleasedActions.Count > 0)
            {
                EventList.Items.Add("Button 2 Released");
            }
            if (GO.Btn3ReleasedActions.Count > 0)
            {
                EventList.Items.Add("Button 3 Released");
            }
            if (GO.Btn4ReleasedActions.Count > 0)
            {
                EventList.Items.Add("Button 4 Released");
            }
            if (GO.Btn5ReleasedActions.Count > 0)
            {
                EventList.Items.Add("Button 5 Released");
            }
            if (GO.UpHeldActions.Count > 0)
            {
                EventList.Items.Add("Up Held");
            }
            if (GO.DownHeldActions.Count > 0)
            {
                EventList.Items.Add("Down Held");
            }
            if (GO.LeftHeldActions.Count > 0)
            {
                EventList.Items.Add("Left Held");
            }
            if (GO.RightHeldActions.Count > 0)
            {
                EventList.Items.Add("Right Held");
            }
            if (GO.Btn1HeldActions.Count > 0)
            {
                EventList.Items.Add("Button 1 Held");
            }
            if (GO.Btn2HeldActions.Count > 0)
            {
                EventList.Items.Add("Button 2 Held");
            }
            if (GO.Btn3HeldActions.Count > 0)
            {
                EventList.Items.Add("Button 3 Held");
            }
            if (GO.Btn4HeldActions.Count > 0)
            {
                EventList.Items.Add("Button 4 Held");
            }
            if (GO.Btn5HeldActions.Count > 0)
            {
                EventList.Items.Add("Button 5 Held");
            }
            if (GO.AudioFinishedActions.Count > 0)
            {
                EventList.Items.Add("Audio Finished");
            }
        }

        /// <summary>
        /// Searches only GOTreeNodesCache, not the live TreeView, and within this file the cache is
        /// filled only by loading; the exact type comparison skips folder nodes and any subclass of
        /// GameObject.
        /// </summary>
        public static bool CheckGOTreeContains(string Name)
        {
            //1st, find out what type of tree node it is.
            for(int i = 0; i < GOTreeNodesCache.Count; i++)
            {
                if (GOTreeNodesCache[i].GetType() == typeof(GameObject))
                {
                    GameObject GO = (GameObject)GOTreeNodesCache[i];
                    if (GO.GOName == Name)
                    {
                        //If the name matches, stop the search and exit the for loop
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns true when the name already exists and nothing was added, and false when a new
        /// [name, value, category] entry was appended, so the result reads opposite to a success
        /// flag.
        /// </summary>
        public static bool addVariable(string Name, string Value, string Category)
        {
            //1st, check if the variable exists in the variable list yet
            bool check = false;
            foreach (string[] s in GlobalVariables)
            {
                if (s[0] == Name)
                {
                    check = true;
                    break;
                }
            }
            if (check == false)
            {
                //Add the variable to the variable list
                string[] newVar = new string[3];
                newVar[0] = Name;
                newVar[1] = Value;
                newVar[2] = Category;
                GlobalVariables.Add(newVar);
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Fills the ListView with name and value columns, either for every variable when
        /// FilterCategory is "All" or only for those whose category matches exactly; when
        /// OnlyRefreshVarList is false it also rebuilds both combo boxes.
        /// </summary>
        public static void UpdateGlobalVariableList(ListView List, ComboBox DisplayCategories, ComboBox SetCategories, 
            string FilterCategory, bool OnlyRefreshVarList)
        {
            // Both branches clear the ListView, so an empty GlobalVariables leaves it empty.
            if (GlobalVariables.Count > 0)
            {
                List.Items.Clear();
                //step 1 - check if we are filtering anything out
                if (FilterCategory == "All")
                {
                    foreach (string[] s in GlobalVariables)
                    {
                        ListViewItem newVar = new ListViewItem();
                        newVar.Text = s[0];
                        newVar.SubItems.Add(s[1]);
                        //Keep track of 2 as category isnt needed to display on list view
                        List.Items.Add(newVar);
                    }
                }
                else
                {
                    foreach (string[] s in GlobalVariables)
                    {
                        // Exact, case-sensitive comparison against the stored category at index 2.
                        if (s[2] == FilterCategory)
                        {
                            ListViewItem newVar = new ListViewItem();
                            newVar.Text = s[0];
                            newVar.SubItems.Add(s[1]);
                            List.Items.Add(newVar);
                        }
                    }
                }
            }
            else
            {
                List.Items.Clear();
            }

            if (!OnlyRefreshVarList)
            {
                DisplayCategories.Items.Clear();
                SetCategories.Items.Clear();
                // The display box leads with "All", the value tested as FilterCategory above, and
                // the set box leads with "None"; both then list GlobalVarCategories in order, so
                // any index from 1 up maps to the same category in either box, e.g. index 2 is
                // GlobalVarCategories[1].
                DisplayCategories.Items.Add("All");
                SetCategories.Items.Add("None");
                foreach (string s in GlobalVarCategories)
                {
                    DisplayCategories.Items.Add(s);
                    SetCategories.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// Builds a ProjectData XML document in memory and writes it with one Save call at the end,
        /// so an exception while building, such as an invalid element name, leaves any existing
        /// file on disk unchanged. Always returns true; failures surface only as exceptions.
        /// </summary>
        public static bool SaveProjectData(string Directory, TreeView Tree)
        {
            //Create an XmlDocument to Store the Project Data
            System.Xml.XmlDocument SaveFile = new System.Xml.XmlDocument();
            //Each project will begin with a ProjectElement
            System.Xml.XmlElement ProjectElement = SaveFile.CreateElement("ProjectData");

            //Within the Project element are 6 child elements: Global_Variables, Game_Objects, Variable_Categories, InitObject, DebugSaveDir and GDEVersion
            System.Xml.XmlElement el_var = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("Global_Variables"));
            // Game_Objects will hold one element for the tree's first root node, named after that
            // node; LoadProjectData reads Game_Objects/RootNode, so the root node's Name must be
            // RootNode for the file to load.
            System.Xml.XmlElement el_go = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("Game_Objects"));
            System.Xml.XmlElement el_varcat = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("Variable_Categories"));
            System.Xml.XmlElement el_initobj = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("InitObject"));
            System.Xml.XmlElement el_dbsavedir = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("DebugSaveDir"));
            System.Xml.XmlElement el_version = (System.Xml.XmlElement)ProjectElement.AppendChild(SaveFile.CreateElement("GDEVersion"));

            //Add the GDE Version too when saving a project
            el_version.InnerText = GDEVersion;

            //Populate InitObject
            if (!(InitObject is null))
            {
                el_initobj.InnerText = InitObject.GOName;
            }
            else
            {
                // The literal "NULL" marks an unset init object and FindGOInitObject checks for it
                // on load, so an object actually named NULL cannot be restored as the init object.
                el_initobj.InnerText = "NULL";
            }
            //Save the Debug Save Directory
            el_dbsavedir.InnerText = DebugSaveDirectory;

            //Set the node attribute of the GO_Root to Folder
            el_go.SetAttribute("NodeType", "Folder");

            //Scan through each variable in GlobalVariables and store accordingly
            foreach (String[] s in GlobalVariables)
            {
                // Spaces become dots because XML element names cannot contain spaces;
                // LoadProjectData turns every dot back into a space, so a name that held a dot
                // returns with a space. A name that is not a valid XML name, such as one starting
                // with a digit, makes CreateElement throw.
                System.Xml.XmlElement El_GVar = SaveFile.CreateElement(s[0].Replace(" ", "."));
                El_GVar.InnerText = s[1];
                // The category travels as an attribute so the element text holds only the value.
                El_GVar.SetAttribute("Category", s[2]);
                el_var.AppendChild(El_GVar);
            }

            foreach(String s in GlobalVarCategories)
            {
                // Categories are stored as empty elements whose names are the category names, with
                // spaces as dots.
                el_varcat.AppendChild(SaveFile.CreateElement(s.Replace(" ", ".")));
            }

            //Scan through tree starting at Root (which contains GO's)
            ConvertGameObjectsToElements(SaveFile, Tree.Nodes[0], el_go);

            //Append Child Elements to the Root
            ProjectElement.AppendChild(el_var);
            // The containers were already attached when created; AppendChild on an existing child
            // moves it to the end, and repeating them in the same order keeps the final order
            // Global_Variables, Game_Objects, Variable_Categories, InitObject, DebugSaveDir,
            // GDEVersion.
            ProjectElement.AppendChild(el_go);
            ProjectElement.AppendChild(el_varcat);
            ProjectElement.AppendChild(el_initobj);
            ProjectElement.AppendChild(el_dbsavedir);
            ProjectElement.AppendChild(el_version);

            //Append the root to the save file
            SaveFile.AppendChild(ProjectElement);
            
            //Handle Saving the data
            string TempName = "";
            // A new project goes into a freshly created folder named after the chosen path minus
            // its last four characters, e.g. "D:/Games/Pong.abc" gives the folder "D:/Games/Pong",
            // and the file inside it is named by ProjectFileName.
            if (NewProjectSave)
            {
                //Create the project directory, and save to it
                TempName = Directory.Substring(0, Directory.Length - 4); //name of folder without ext
                // CreateDirectory does not throw when the folder already exists, so a new save
                // onto an existing folder reuses it.
                System.IO.Directory.CreateDirectory(TempName);
                //Ensure NewProjectSave is always false after this point
                NewProjectSave = false; //We've committed to making a folder for the project with the name of the
                //Project file and saving the directory
                ProjectPath = TempName + "/" + ProjectFileName;
            }
            else
            {
                // Existing projects are saved in the folder of the chosen path; the file name
                // still comes from ProjectFileName, not from Directory.
                TempName = System.IO.Path.GetDirectoryName(Directory);
            }

            // The forward slash separator is accepted by Windows path APIs alongside backslashes.
            SaveFile.Save(TempName + "/" + ProjectFileName);
            return true;
        }

        /// <summary>
        /// Recursive preorder walk: each node gets an element named after its Name with a NodeType
        /// attribute of GameObject or Folder, and its child tree nodes are written inside that
        /// element, so the XML nesting mirrors the tree. GameObject elements also carry Name,
        /// coordinates, bounds, Delay, AudioLoop, Local_Variables and the action containers.
        /// </summary>
        public static void ConvertGameObjectsToElements(System.Xml.XmlDocument Doc, TreeNode root, System.Xml.XmlElement Parent)
        {
            // TreeNode.Name, not Text or GOName, supplies the element name, with spaces turned
            // into dots.
            System.Xml.XmlElement NewElement = Doc.CreateElement(root.Name.ToString().Replace(" ", "."));

            //Scan through each node in the TreeView and compile it into an xml document.
            if (root.GetType() == typeof(GameObject))
            {
                //If the current node is an instance of the GameObject class, add all the properties
                GameObject GO = (GameObject)root;

                // PopulateObjectTree reads this attribute to tell objects from folders.
                NewElement.SetAttribute("NodeType", "GameObject");

                //Add a name element
                System.Xml.XmlElement El_GOName = Doc.CreateElement("Name");
                El_GOName.InnerText = GO.GOName;
                NewElement.AppendChild(El_GOName);

                //Add an X element
                System.Xml.XmlElement El_GOXCoord = Doc.CreateElement("X");
                El_GOXCoord.InnerText = GO.X.ToString();
                NewElement.AppendChild(El_GOXCoord);

                //Add a y element
                System.Xml.XmlElement El_GOYCoord = Doc.CreateElement("Y");
                El_GOYCoord.InnerText = GO.Y.ToString();
                NewElement.AppendChild(El_GOYCoord);

                //Add a Z element
                System.Xml.XmlElement El_GOZCoord = Doc.CreateElement("Z");
                El_GOZCoord.InnerText = GO.Z.ToString();
                NewElement.AppendChild(El_GOZCoord);

                //Add a BX element
                System.Xml.XmlElement El_GOXBBBoundary = Doc.CreateElement("BX");
                El_GOXBBBoundary.InnerText = GO.BX.ToString();
                NewElement.AppendChild(El_GOXBBBoundary);

                //Add a BY element
                System.Xml.XmlElement El_GOYBBBoundary = Doc.CreateElement("BY");
                El_GOYBBBoundary.InnerText = GO.BY.ToString();
                NewElement.AppendChild(El_GOYBBBoundary);

                //Add a BZ element
                System.Xml.XmlElement El_GOZBBBoundary = Doc.CreateElement("BZ");
                El_GOZBBBoundary.InnerText = GO.BZ.ToString();
                NewElement.AppendChild(El_GOZBBBoundary);

                //Add a Delay element
                System.Xml.XmlElement El_GODelay = Doc.CreateElement("Delay");
                // Invariant culture keeps the decimal point a dot, e.g. 0.5 is written as "0.5" on
                // any system, matching the invariant parse in PopulateObjectTree.
                El_GODelay.InnerText = GO.Delay.ToString(System.Globalization.CultureInfo.InvariantCulture);
                NewElement.AppendChild(El_GODelay);

                //Add an Audio Loop element
                System.Xml.XmlElement El_GOAudioLoop = Doc.CreateElement("AudioLoop");
                // bool.ToString gives "True" or "False", and PopulateObjectTree compares against
                // "True".
                El_GOAudioLoop.InnerText = GO.AudioLoop.ToString();
                NewElement.AppendChild(El_GOAudioLoop);

                //Add a Local Variables element
                System.Xml.XmlElement El_GOLocalVariables = Doc.CreateElement("Local_Variables");
                foreach(String[] s in GO.LocalVariables)
                {
                    // Local variables store only name and value; the element name is the variable
                    // name with spaces as dots.
                    System.Xml.XmlElement El_GOLVar = Doc.CreateElement(s[0].Replace(" ", "."));
                    El_GOLVar.InnerText = s[1];
                    El_GOLocalVariables.AppendChild(El_GOLVar);
                }
                // Written even when empty, because LoadGOVariables requires this element to exist.
                NewElement.AppendChild(El_GOLocalVariables);

                //Assign each action list specfically to individual xml elements after element creation
                PopulateActions(GO, NewElement, Doc);

                //2 add the object to the parent and its childre
                Parent.AppendChild(NewElement);
            }
            else
            {
                // Any node whose exact type is not GameObject, including the root, is saved as a
                // Folder.
                NewElement.SetAttribute("NodeType", "Folder");
                Parent.AppendChild(NewElement);
            }

            //2nd, check if it has child nodes
            if (root.Nodes.Count > 0)
            {
                //If it has child nodes, go in depth
                foreach (TreeNode child in root.Nodes)
                {
                    ConvertGameObjectsToElements(Doc, child, NewElement);
                }
            }

        }

        //This function only exists to save the xml file with compromising the clarity
        //of the one above
        private static void PopulateActions(GameObject GO, System.Xml.XmlElement NewElement, System.Xml.XmlDocument Doc)
        {
            //Elements can only be placed in the xml document after they are built, which is why
            //this function only appends child elements to the doc prior to assigning child elements
            //to correctly built parent elements

            //Add a Creation Actions element
            System.Xml.XmlElement El_GOCreationActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("CreationActions"));
            // All 32 containers are written even when empty and in a fixed order, so LoadGOActions
            // can always find each event by name in files saved here.
            System.Xml.XmlElement El_GODestructionActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("DestructionActions"));
            System.Xml.XmlElement El_GOPeriodicalActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("PeriodicalActions"));
            System.Xml.XmlElement El_GOCollisionActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("CollisionActions"));
            System.Xml.XmlElement El_GOUpPressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("UpPressedActions"));
            System.Xml.XmlElement El_GODownPressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("DownPressedActions"));
            System.Xml.XmlElement El_GOLeftPressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("LeftPressedActions"));
            System.Xml.XmlElement El_GORightPressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("RightPressedActions"));
            System.Xml.XmlElement El_GOBtn1PressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn1PressedActions"));
            System.Xml.XmlElement El_GOBtn2PressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn2PressedActions"));
            System.Xml.XmlElement El_GOBtn3PressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn3PressedActions"));
            System.Xml.XmlElement El_GOBtn4PressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn4PressedActions"));
            System.Xml.XmlElement El_GOBtn5PressedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn5PressedActions"));
            System.Xml.XmlElement El_GOUpReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("UpReleasedActions"));
            System.Xml.XmlElement El_GODownReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("DownReleasedActions"));
            System.Xml.XmlElement El_GOLeftReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("LeftReleasedActions"));
            System.Xml.XmlElement El_GORightReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("RightReleasedActions"));
            System.Xml.XmlElement El_GOBtn1ReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn1ReleasedActions"));
            System.Xml.XmlElement El_GOBtn2ReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn2ReleasedActions"));
            System.Xml.XmlElement El_GOBtn3ReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn3ReleasedActions"));
            System.Xml.XmlElement El_GOBtn4ReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn4ReleasedActions"));
            System.Xml.XmlElement El_GOBtn5ReleasedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn5ReleasedActions"));
            System.Xml.XmlElement El_GOUpHeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("UpHeldActions"));
            System.Xml.XmlElement El_GODownHeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("DownHeldActions"));
            System.Xml.XmlElement El_GOLeftHeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("LeftHeldActions"));
            System.Xml.XmlElement El_GORightHeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("RightHeldActions"));
            System.Xml.XmlElement El_GOBtn1HeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn1HeldActions"));
            System.Xml.XmlElement El_GOBtn2HeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn2HeldActions"));
            System.Xml.XmlElement El_GOBtn3HeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn3HeldActions"));
            System.Xml.XmlElement El_GOBtn4HeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn4HeldActions"));
            System.Xml.XmlElement El_GOBtn5HeldActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("Btn5HeldActions"));
            System.Xml.XmlElement El_GOAudioFinishedActions = (System.Xml.XmlElement)NewElement.AppendChild(Doc.CreateElement("AudioFinishedActions"));

            //Add a creation action each descrete action in the Creation Actions List
            foreach (String[] s in GO.CreationActions)
            {
                // Actions keep their list order inside each container, and loading restores them
                // by appending in document order.
                ConvertAndAddActionToElement(s, Doc, El_GOCreationActions);
            }
            foreach (String[] s in GO.DestructionActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GODestructionActions);
            }
            foreach (String[] s in GO.PeriodicalActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOPeriodicalActions);
            }
            foreach (String[] s in GO.CollisionActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOCollisionActions);
            }
            foreach (String[] s in GO.UpPressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOUpPressedActions);
            }
            foreach (String[] s in GO.DownPressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GODownPressedActions);
            }
            foreach (String[] s in GO.LeftPressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOLeftPressedActions);
            }
            foreach (String[] s in GO.RightPressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GORightPressedActions);
            }
            foreach (String[] s in GO.Btn1PressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn1PressedActions);
            }
            foreach (String[] s in GO.Btn2PressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn2PressedActions);
            }
            foreach (String[] s in GO.Btn3PressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn3PressedActions);
            }
            foreach (String[] s in GO.Btn4PressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn4PressedActions);
            }
            foreach (String[] s in GO.Btn5PressedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn5PressedActions);
            }
            foreach (String[] s in GO.UpReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOUpReleasedActions);
            }
            foreach (String[] s in GO.DownReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GODownReleasedActions);
            }
            foreach (String[] s in GO.LeftReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOLeftReleasedActions);
            }
            foreach (String[] s in GO.RightReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GORightReleasedActions);
            }
            foreach (String[] s in GO.Btn1ReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn1ReleasedActions);
            }
            foreach (String[] s in GO.Btn2ReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn2ReleasedActions);
            }
            foreach (String[] s in GO.Btn3ReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn3ReleasedActions);
            }
            foreach (String[] s in GO.Btn4ReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn4ReleasedActions);
            }
            foreach (String[] s in GO.Btn5ReleasedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn5ReleasedActions);
            }
            foreach (String[] s in GO.UpHeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOUpHeldActions);
            }
            foreach (String[] s in GO.DownHeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GODownHeldActions);
            }
            foreach (String[] s in GO.LeftHeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOLeftHeldActions);
            }
            foreach (String[] s in GO.RightHeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GORightHeldActions);
            }
            foreach (String[] s in GO.Btn1HeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn1HeldActions);
            }
            foreach (String[] s in GO.Btn2HeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn2HeldActions);
            }
            foreach (String[] s in GO.Btn3HeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn3HeldActions);
            }
            foreach (String[] s in GO.Btn4HeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn4HeldActions);
            }
            foreach (String[] s in GO.Btn5HeldActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOBtn5HeldActions);
            }
            foreach (String[] s in GO.AudioFinishedActions)
            {
                ConvertAndAddActionToElement(s, Doc, El_GOAudioFinishedActions);
            }
        }

        /// <summary>
        /// Writes one action as an element named by Functions.ReturnActionName for its numeric ID,
        /// with Data, Par1, Par2, CVarType, CVar and CollisionEffectOther children taken from
        /// indexes 1 to 6. Int32.Parse throws on a non-numeric ID, and an array shorter than seven
        /// entries throws an index error.
        /// </summary>
        private static void ConvertAndAddActionToElement(String[] Action, System.Xml.XmlDocument Doc, System.Xml.XmlElement El_AddTO)
        {
            // LoadGOActions maps this element name back through Functions.ReturnActionID, so the
            // name returned here must lead back to the same ID.
            System.Xml.XmlElement El_Action = Doc.CreateElement(Functions.ReturnActionName(Int32.Parse(Action[0]), false));
            System.Xml.XmlElement El_ActionData = Doc.CreateElement("Data");
            El_ActionData.InnerText = Action[1];
            El_Action.AppendChild(El_ActionData);

            System.Xml.XmlElement El_ActionParam1 = Doc.CreateElement("Par1");
            El_ActionParam1.InnerText = Action[2];
            El_Action.AppendChild(El_ActionParam1);

            System.Xml.XmlElement El_ActionParam2 = Doc.CreateElement("Par2");
            El_ActionParam2.InnerText = Action[3];
            El_Action.AppendChild(El_ActionParam2);

            System.Xml.XmlElement El_ActionCVarType = Doc.CreateElement("CVarType");
            El_ActionCVarType.InnerText = Action[4];
            El_Action.AppendChild(El_ActionCVarType);

            System.Xml.XmlElement El_ActionCVar = Doc.CreateElement("CVar");
            El_ActionCVar.InnerText = Action[5];
            El_Action.AppendChild(El_ActionCVar);

            System.Xml.XmlElement El_CollEffO = Doc.CreateElement("CollisionEffectOther");
            El_CollEffO.InnerText = Action[6];
            El_Action.AppendChild(El_CollEffO);

            El_AddTO.AppendChild(El_Action);
        }

        /// <summary>
        /// Replaces the current project with the XML file at Directory: variables, categories, tree
        /// contents and cache are cleared first, then tree, init object, debug directory, variables
        /// and categories are read in that order. The root element is taken as the document's first
        /// child node, which holds for files from SaveProjectData since no XML declaration is
        /// written. Missing elements or attributes raise exceptions to the caller.
        /// </summary>
        public static bool LoadProjectData(string Directory, TreeView Tree)
        {
            //Create an XmlDocument to Load the Project Data
            System.Xml.XmlDocument LoadFile = new System.Xml.XmlDocument();
            //Load the file into the doc
            LoadFile.Load(Directory);
            //Create an Xml Element and point it at the top element
            System.Xml.XmlElement Root = (System.Xml.XmlElement)LoadFile.ChildNodes[0];

            //Clear all current data before loading in new stuff
            GlobalVariables.Clear();
            // The collections are emptied in place, so forms holding references to them see the
            // loaded data; the first tree node itself is kept and only its children are removed.
            GlobalVarCategories.Clear();
            Tree.Nodes[0].Nodes.Clear(); //Clear the GO_Root to clear the tree
            GOTreeNodesCache.Clear();
            DebugSaveDirectory = "";

            //Scan through each element of the tree. Any GameObjects will be added to an object tree
            System.Xml.XmlElement GOTreeRoot = (System.Xml.XmlElement)Root.SelectNodes("Game_Objects/RootNode")[0];

            // Each child of the saved root becomes a folder or object under the existing first
            // tree node, keeping the saved order.
            foreach (System.Xml.XmlElement xE in GOTreeRoot.ChildNodes)
            {
                PopulateObjectTree(xE, Tree.Nodes[0]);
            }

            //Populate The InitObject
            System.Xml.XmlElement InitObjectNode = (System.Xml.XmlElement)Root.SelectSingleNode("InitObject");
            // Runs after the tree is rebuilt because it searches the new nodes for the saved init
            // object name.
            FindGOInitObject(Tree.Nodes[0], InitObjectNode.InnerText);

            //Populate the Debug Save Directory
            System.Xml.XmlElement DBSavDir = (System.Xml.XmlElement)Root.SelectSingleNode("DebugSaveDir");
            DebugSaveDirectory = DBSavDir.InnerText;

            //Populate global variables
            System.Xml.XmlElement GVarNode = (System.Xml.XmlElement)Root.SelectSingleNode("Global_Variables");
            foreach(System.Xml.XmlElement xE in GVarNode.ChildNodes)
            {
                String[] TempArr = new string[3];
                // Dots in the element name become spaces, undoing the save-time replacement.
                TempArr[0] = xE.Name.Replace(".", " ");
                TempArr[1] = xE.InnerText;
                // The attribute indexer returns null for a missing attribute, so a variable
                // element without Category throws a NullReferenceException here.
                TempArr[2] = xE.Attributes["Category"].Value;
                GlobalVariables.Add(TempArr);
            }

            System.Xml.XmlElement GVarCatNode = (System.Xml.XmlElement)Root.SelectSingleNode("Variable_Categories");
            foreach(System.Xml.XmlElement xE in GVarCatNode.ChildNodes)
            {
                // Categories return in document order, which is the order they were saved in.
                GlobalVarCategories.Add(xE.Name.Replace(".", " "));
            }
            return true;
        }

        /// <summary>
        /// Recursively visits every node below Tree and assigns InitObject for each GameObject
        /// whose GOName matches, without stopping, so with duplicate names the last match in
        /// preorder wins. The marker "NULL" sets InitObject to null; if no node matches, InitObject
        /// keeps whatever it held before the load.
        /// </summary>
        private static void FindGOInitObject(TreeNode Tree, string Name)
        {
            //scan through every TreeNode to find the InitObject
            if (Name != "NULL")
            {
                foreach(TreeNode tN in Tree.Nodes)
                {
                    if (tN.GetType() == typeof(GameObject))
                    {
                        GameObject GO = (GameObject)tN;
                        if (GO.GOName == Name)
                        {
                            InitObject = GO;
                        }
                    }

                    //Check if there is more TreeNodes
                    if (!(tN.Nodes.Count < 1))
                    {
                        FindGOInitObject(tN, Name);
                    }
                }
            }
            else
            {
                InitObject = null;
            }
            
        }

        /// <summary>
        /// Rebuilds one saved element: a Folder becomes a plain TreeNode whose Text and Name are
        /// the element name with dots as spaces, and its child elements load beneath it; any other
        /// NodeType is read as a GameObject whose property children are parsed and which becomes a
        /// leaf node. Only GameObjects are added to GOTreeNodesCache.
        /// </summary>
        private static void PopulateObjectTree(System.Xml.XmlElement root, TreeNode ParentNode)
        {
            
            // An element without a NodeType attribute throws here and aborts the load.
            if (root.Attributes["NodeType"].Value == "Folder")
            {
                TreeNode NewTreeNode = new TreeNode();
                NewTreeNode.Text = root.Name.Replace(".", " ");
                NewTreeNode.Name = root.Name.Replace(".", " ");
                ParentNode.Nodes.Add(NewTreeNode);

                foreach (System.Xml.XmlElement xE in root.ChildNodes)
                {
                    PopulateObjectTree(xE, NewTreeNode);
                }
            }
            else
            {
                //If the current node is an instance of the GameObject class, add all the properties
                GameObject LoadedGO = new GameObject();
                // The saved Name text fills Text, Name and GOName alike, so all three agree after
                // loading.
                LoadedGO.Text = root.SelectSingleNode("Name").InnerText;
                LoadedGO.Name = root.SelectSingleNode("Name").InnerText;
                LoadedGO.GOName = root.SelectSingleNode("Name").InnerText;
                // Int32.Parse throws on empty or non-numeric text, aborting the whole load.
                LoadedGO.X = Int32.Parse(root.SelectSingleNode("X").InnerText);
                LoadedGO.Y = Int32.Parse(root.SelectSingleNode("Y").InnerText);
                LoadedGO.Z = Int32.Parse(root.SelectSingleNode("Z").InnerText);
                LoadedGO.BX = Int32.Parse(root.SelectSingleNode("BX").InnerText);
                LoadedGO.BY = Int32.Parse(root.SelectSingleNode("BY").InnerText);
                LoadedGO.BZ = Int32.Parse(root.SelectSingleNode("BZ").InnerText);
                // Parsed with invariant culture to match how ConvertGameObjectsToElements wrote
                // it.
                LoadedGO.Delay = float.Parse(root.SelectSingleNode("Delay").InnerText, System.Globalization.CultureInfo.InvariantCulture);
                // AudioDirectory is not part of the saved file, so it always starts empty after
                // loading.
                LoadedGO.AudioDirectory = "";
                // Anything other than exactly "True" loads as false.
                if (root.SelectNodes("AudioLoop")[0].InnerText == "True")
                {
                    LoadedGO.AudioLoop = true;
                }
                else
                {
                    LoadedGO.AudioLoop = false;
                }
                //Continue loading elements by loading the local variable array and the event lists
                LoadGOVariables(root, LoadedGO);
                LoadGOActions(root, LoadedGO, "CreationActions");
                LoadGOActions(root, LoadedGO, "DestructionActions");
                LoadGOActions(root, LoadedGO, "PeriodicalActions");
                LoadGOActions(root, LoadedGO, "CollisionActions");
                LoadGOActions(root, LoadedGO, "UpPressedActions");
                LoadGOActions(root, LoadedGO, "DownPressedActions");
                LoadGOActions(root, LoadedGO, "LeftPressedActions");
                LoadGOActions(root, LoadedGO, "RightPressedActions");
                LoadGOActions(root, LoadedGO, "Btn1PressedActions");
                LoadGOActions(root, LoadedGO, "Btn2PressedActions");
                LoadGOActions(root, LoadedGO, "Btn3PressedActions");
                LoadGOActions(root, LoadedGO, "Btn4PressedActions");
                LoadGOActions(root, LoadedGO, "Btn5PressedActions");
                LoadGOActions(root, LoadedGO, "UpReleasedActions");
                LoadGOActions(root, LoadedGO, "DownReleasedActions");
                LoadGOActions(root, LoadedGO, "LeftReleasedActions");
                LoadGOActions(root, LoadedGO, "RightReleasedActions");
                LoadGOActions(root, LoadedGO, "Btn1ReleasedActions");
                LoadGOActions(root, LoadedGO, "Btn2ReleasedActions");
                LoadGOActions(root, LoadedGO, "Btn3ReleasedActions");
                LoadGOActions(root, LoadedGO, "Btn4ReleasedActions");
                LoadGOActions(root, LoadedGO, "Btn5ReleasedActions");
                LoadGOActions(root, LoadedGO, "UpHeldActions");
                LoadGOActions(root, LoadedGO, "DownHeldActions");
                LoadGOActions(root, LoadedGO, "LeftHeldActions");
                LoadGOActions(root, LoadedGO, "RightHeldActions");
                LoadGOActions(root, LoadedGO, "Btn1HeldActions");
                LoadGOActions(root, LoadedGO, "Btn2HeldActions");
                LoadGOActions(root, LoadedGO, "Btn3HeldActions");
                LoadGOActions(root, LoadedGO, "Btn4HeldActions");
                LoadGOActions(root, LoadedGO, "Btn5HeldActions");
                LoadGOActions(root, LoadedGO, "AudioFinishedActions");

                //2 add the object to the parent and its childre
                ParentNode.Nodes.Add(LoadedGO);
                // This cache is what CheckGOTreeContains and GetGOTreeGO search.
                GOTreeNodesCache.Add(LoadedGO);
            }
        }

        /// <summary>
        /// Reads each child of Local_Variables as a two-item [name, value] pair appended to
        /// GO.LocalVariables, with dots turned back into spaces; a missing Local_Variables element
        /// throws.
        /// </summary>
        private static void LoadGOVariables(System.Xml.XmlElement GOElement, GameObject GO)
        {
            System.Xml.XmlElement GOVars = (System.Xml.XmlElement)GOElement.SelectSingleNode("Local_Variables");
            foreach (System.Xml.XmlElement xE in GOVars.ChildNodes)
            {
                String[] Pair = new string[2];
                Pair[0] = xE.Name.Replace(".", " ");
                Pair[1] = xE.InnerText;
                GO.LocalVariables.Add(Pair);
            }
        }

        /// <summary>
        /// Rebuilds the seven-field action arrays for one event container and appends them to the
        /// GameObject list chosen by Event. Event must exactly match one of the 32 container names,
        /// otherwise the parsed actions are dropped; a missing container element throws.
        /// </summary>
        private static void LoadGOActions(System.Xml.XmlElement GOElement, GameObject GO, string Event)
        {
            //Scan the xmlelement for all the actions on the Inited Event
            System.Xml.XmlElement GOEvent = (System.Xml.XmlElement)GOElement.SelectSingleNode(Event);
            // Document order is kept, so actions return in the order they were saved.
            foreach (System.Xml.XmlElement xE in GOEvent.ChildNodes)
            {
                //Populate the string array for the action
                string[] Action = new string[7];
                // The ID is stored back as decimal text, the form ConvertAndAddActionToElement
                // parses and the build code compares against.
                Action[0] = Functions.ReturnActionID(xE.Name).ToString();
                Action[1] = xE.SelectSingleNode("Data").InnerText;
                Action[2] = xE.SelectSingleNode("Par1").InnerText;
                Action[3] = xE.SelectSingleNode("Par2").InnerText;
                Action[4] = xE.SelectSingleNode("CVarType").InnerText;
                Action[5] = xE.SelectSingleNode("CVar").InnerText;
                Action[6] = xE.SelectSingleNode("CollisionEffectOther").InnerText;

                //Based on which event I've selected, add the action to the objects list
                if (Event == "CreationActions")
                {
                    GO.CreationActions.Add(Action);
                }
                if (Event == "DestructionActions")
                {
                    GO.DestructionActions.Add(Action);
                }
                if (Event == "PeriodicalActions")
                {
                    GO.PeriodicalActions.Add(Action);
                }
                if (Event == "CollisionActions")
                {
                    GO.CollisionActions.Add(Action);
                }
                if (Event == "UpPressedActions")
                {
                    GO.UpPressedActions.Add(Action);
                }
                if (Event == "DownPressedActions")
                {
                    GO.DownPressedActions.Add(Action);
                }
                if (Event == "LeftPressedActions")
                {
                    GO.LeftPressedActions.Add(Action);
                }
                if (Event == "RightPressedActions")
                {
                    GO.RightPressedActions.Add(Action);
                }
                if (Event == "Btn1PressedActions")
                {
                    GO.Btn1PressedActions.Add(Action);
                }
                if (Event == "Btn2PressedActions")
                {
                    GO.Btn2PressedActions.Add(Action);
                }
                if (Event == "Btn3PressedActions")
                {
                    GO.Btn3PressedActions.Add(Action);
                }
                if (Event == "Btn4PressedActions")
                {
                    GO.Btn4PressedActions.Add(Action);
                }
                if (Event == "Btn5PressedActions")
                {
                    GO.Btn5PressedActions.Add(Action);
                }
                if (Event == "UpReleasedActions")
                {
                    GO.UpReleasedActions.Add(Action);
                }
                if (Event == "DownReleasedActions")
                {
                    GO.DownReleasedActions.Add(Action);
                }
                if (Event == "LeftReleasedActions")
                {
                    GO.LeftReleasedActions.Add(Action);
                }
                if (Event == "RightReleasedActions")
                {
                    GO.RightReleasedActions.Add(Action);
                }
                if (Event == "Btn1ReleasedActions")
                {
                    GO.Btn1ReleasedActions.Add(Action);
                }
                if (Event == "Btn2ReleasedActions")
                {
                    GO.Btn2ReleasedActions.Add(Action);
                }
                if (Event == "Btn3ReleasedActions")
                {
                    GO.Btn3ReleasedActions.Add(Action);
                }
                if (Event == "Btn4ReleasedActions")
                {
                    GO.Btn4ReleasedActions.Add(Action);
                }
                if (Event == "Btn5ReleasedActions")
                {
                    GO.Btn5ReleasedActions.Add(Action);
                }
                if (Event == "UpHeldActions")
                {
                    GO.UpHeldActions.Add(Action);
                }
                if (Event == "DownHeldActions")
                {
                    GO.DownHeldActions.Add(Action);
                }
                if (Event == "LeftHeldActions")
                {
                    GO.LeftHeldActions.Add(Action);
                }
                if (Event == "RightHeldActions")
                {
                    GO.RightHeldActions.Add(Action);
                }
                if (Event == "Btn1HeldActions")
                {
                    GO.Btn1HeldActions.Add(Action);
                }
                if (Event == "Btn2HeldActions")
                {
                    GO.Btn2HeldActions.Add(Action);
                }
                if (Event == "Btn3HeldActions")
                {
                    GO.Btn3HeldActions.Add(Action);
                }
                if (Event == "Btn4HeldActions")
                {
                    GO.Btn4HeldActions.Add(Action);
                }
                if (Event == "Btn5HeldActions")
                {
                    GO.Btn5HeldActions.Add(Action);
                }
                if (Event == "AudioFinishedActions")
                {
                    GO.AudioFinishedActions.Add(Action);
                }
            }
        }

        /// <summary>
        /// Filled by FindEventAudioFilePaths during a build and cleared at the start of each build,
        /// so entries from earlier builds do not carry over.
        /// </summary>
        static List<string> BuildAudioFileList = new List<string>();

        /// <summary>
        /// Produces a runnable build in Directory: copies runtime files from Resources\GameRun,
        /// creates GameData and GameData\SaveData, writes GlobalData.dat, one .dat per GameObject,
        /// BuildVersion.dat and InitObject.txt, an empty SAVEGAME.csv, and finally copies
        /// referenced audio into GameData\Audio. When Encrypt is true, each data file's text passes
        /// through Functions.Encrypt before writing.
        /// </summary>
        public static void BuildProject(string Directory, TreeView Tree, ListBox Console, bool Encrypt)
        {
            //Copy Files from Resources to Directory
            System.IO.File.Copy("Resources\\GameRun\\NAudio.dll", Directory + "\\NAudio.dll");
            System.IO.File.Copy("Resources\\GameRun\\NAudio.Vorbis.dll", Directory + "\\NAudio.Vorbis.dll");
            System.IO.File.Copy("Resources\\GameRun\\NAudio.Vorbis.xml", Directory + "\\NAudio.Vorbis.xml");
            System.IO.File.Copy("Resources\\GameRun\\NAudio.xml", Directory + "\\NAudio.xml");

            System.IO.File.Copy("Resources\\GameRun\\NVorbis.dll", Directory + "\\NVorbis.dll");
            System.IO.File.Copy("Resources\\GameRun\\NVorbis.xml", Directory + "\\NVorbis.xml");

            System.IO.File.Copy("Resources\\GameRun\\OpenTK.dll", Directory + "\\OpenTK.dll");
            System.IO.File.Copy("Resources\\GameRun\\OpenTK.pdb", Directory + "\\OpenTK.pdb");
            System.IO.File.Copy("Resources\\GameRun\\OpenTK.xml", Directory + "\\OpenTK.xml");
            System.IO.File.Copy("Resources\\GameRun\\OpenTK.dll.config", Directory + "\\OpenTK.dll.config");

            System.IO.File.Copy("Resources\\GameRun\\System.Buffers.dll", Directory + "\\System.Buffers.dll");
            System.IO.File.Copy("Resources\\GameRun\\System.Memory.dll", Directory + "\\System.Memory.dll");
            System.IO.File.Copy("Resources\\GameRun\\System.Numerics.Vectors.dll", Directory + "\\System.Numerics.Vectors.dll");
            System.IO.File.Copy("Resources\\GameRun\\System.Runtime.CompilerServices.Unsafe.dll", Directory + "\\System.Runtime.CompilerServices.Unsafe.dll");
            System.IO.File.Copy("Resources\\GameRun\\System.ValueTuple.dll", Directory + "\\System.ValueTuple.dll");

            System.IO.File.Copy("Resources\\GameRun\\Renci.SshNet.dll", Directory + "\\Renci.SshNet.dll");
            System.IO.File.Copy("Resources\\GameRun\\Renci.SshNet.xml", Directory + "\\Renci.SshNet.xml");

            System.IO.File.Copy("Resources\\GameRun\\Zentario Gamer Runner.exe", Directory + "\\Zentario Gamer Runner.exe");
            System.IO.File.Copy("Resources\\GameRun\\Zentario Gamer Runner.exe.config", Directory + "\\Zentario Gamer Runner.exe.config");
            System.IO.File.Copy("Resources\\GameRun\\Zentario Gamer Runner.pdb", Directory + "\\Zentario Gamer Runner.pdb");

            System.IO.File.Copy("Resources\\GameRun\\Zentario PCP.vshost.exe", Directory + "\\Zentario PCP.vshost.exe");
            System.IO.File.Copy("Resources\\GameRun\\Zentario PCP.vshost.exe.config", Directory + "\\Zentario PCP.vshost.exe.config");
            System.IO.File.Copy("Resources\\GameRun\\Zentario PCP.vshost.exe.manifest", Directory + "\\Zentario PCP.vshost.exe.manifest");

            //Create the GameData and its child folders
            System.IO.Directory.CreateDirectory(Directory + "\\GameData");
            // CreateDirectory creates missing parents too; SaveData receives the empty
            // SAVEGAME.csv further down.
            System.IO.Directory.CreateDirectory(Directory + "\\GameData\\SaveData");

            //Build the global variable file
            BuildGlobalVariablesFile(Directory + "\\GameData", Console, Encrypt);
            //Scan the Tree and create all the object filesw
            BuildGameObjectFiles(Directory + "\\GameData", Tree.Nodes[0], Console, Encrypt);

            //Add to the init file an object called initobject.dat and save the file
            try
            {
                // If InitObject is null, reading GOName throws and the catch below logs the same
                // message as for an empty name.
                if (InitObject.GOName != "")
                {
                    //Write the version the game data was built with
                    System.IO.File.WriteAllText(Directory + "\\GameData\\BuildVersion.dat", GDEVersion);
                    if (!Encrypt)
                    {
                        // InitObject.txt names the init object's data file, e.g. an object named
                        // Player gives "Player.dat"; object files are named from GO.Name, so the
                        // two match while GOName and Name agree, as they do after loading.
                        System.IO.File.WriteAllText(Directory + "\\GameData\\InitObject.txt", InitObject.GOName + ".dat");
                    }
                    else
                    {
                        // Functions.Encrypt returning "NULL" is treated as rejected input;
                        // otherwise its result is written after a fixed prefix.
                        if (Functions.Encrypt(InitObject.GOName + ".dat") != "NULL")
                        {
                            System.IO.File.WriteAllText(Directory + "\\GameData\\InitObject.txt", "-Qwhg*&55$wpl0(mnh-" + Functions.Encrypt(InitObject.GOName + ".dat"));
                        }
                        else
                        {
                            // BuildVersion.dat is already written at this point; only
                            // InitObject.txt is left out.
                            Console.Items.Add("Error: Unaccepted character detected in init object");
                        }
                    }
                }
                else
                {
                    // Reached when the init object's name is empty; neither BuildVersion.dat nor
                    // InitObject.txt is written then.
                    Console.Items.Add("Error creating Init Object");
                }
            }
            catch
            {
                Console.Items.Add("Error creating Init Object");
            }

            //Add SaveData\SAVEGAME.csv
            System.IO.File.WriteAllText(Directory + "\\GameData\\SaveData\\SAVEGAME.csv", "");

            //Also Generate a list of audio files that will need to be put into build folder
            BuildAudioFileList.Clear();
            // Collects audio paths from every GameObject under the first tree node into
            // BuildAudioFileList.
            BuildAudioFiles(Directory + "\\GameData", Tree.Nodes[0], Console);
            string CurrentFile = "";
            //Add these files from GDE to build folder
            try
            {
                // Runs even when no audio is referenced, so every build that reaches here has an
                // Audio folder.
                System.IO.Directory.CreateDirectory(Directory + "\\GameData\\Audio");
                foreach (string s in BuildAudioFileList)
                {
                    // Files keep only their file name, so two sources with the same name in
                    // different folders end up as one file, the later copy overwriting the
                    // earlier.
                    CurrentFile = Directory + "\\GameData\\Audio\\" + System.IO.Path.GetFileName(s);
                    System.IO.File.Copy(s, CurrentFile, true);
                }
            }
            catch
            {
                // The first failing copy ends the loop, so later files are skipped; CurrentFile
                // names the destination that failed.
                Console.Items.Add("Error building audio file: " + CurrentFile);
            }
            


            // Logged even when earlier steps reported errors.
            Console.Items.Add("Build Complete");
        }

        /// <summary>
        /// Writes GlobalData.dat as name◙value pairs joined by ◘, leaving out categories. Example:
        /// score=0 and lives=3 give "score◙0◘lives◙3"; with no variables the file is empty.
        /// </summary>
        private static void BuildGlobalVariablesFile(string Directory, ListBox Console, bool Encrypt)
        {
            //Populate all variables into a string
            string OutputFileString = "";
            for (int i = 0; i < GlobalVariables.Count; i++)
            {
                if (i > 0)
                {
                    OutputFileString += "◘";
                }
                // GlobalVariables is an untyped ArrayList, so this cast fails for any entry that
                // is not a string array.
                string[] temp = (string[])GlobalVariables[i];
                OutputFileString += temp[0] + "◙" + temp[1];
            }
            Console.Items.Add("Global Variables File Data Compiled");
            //Write the variables into a file
            try
            {
                if (!Encrypt)
                {
                    System.IO.File.WriteAllText(Directory + "/GlobalData.dat", OutputFileString);
                }
                else
                {
                    // A "NULL" result means Encrypt rejected the text; the file is then not
                    // written and an error is logged.
                    if (Functions.Encrypt(OutputFileString) != "NULL")
                    {
                        System.IO.File.WriteAllText(Directory + "/GlobalData.dat", Functions.Encrypt(OutputFileString));
                    }
                    else
                    {
                        Console.Items.Add("Error: Unaccepted character in global variables");
                    }
                }
                
            }
            catch(System.IO.IOException)
            {
                // Only IOException is caught; other exceptions, such as
                // UnauthorizedAccessException, propagate out of BuildProject.
                Console.Items.Add("Error: Failed to write global variables");
            }
            // Logged even after either error above.
            Console.Items.Add("Global Variables File Written");
        }

        /// <summary>
        /// Preorder walk writing a .dat file for each node whose exact type is GameObject; folders
        /// are only traversed.
        /// </summary>
        private static void BuildGameObjectFiles(string Directory, TreeNode TN, ListBox Console, bool Encrypt)
        {
            if (TN.GetType() == typeof(GameObject))
            {
                //Populate each game object attribute
                PopulateGameObjectFile(Directory, (GameObject)TN, Console, Encrypt);
            }
            //If there are subnodes to the current node, scan those too
            for (int i = 0; i < TN.Nodes.Count; i++)
            {
                BuildGameObjectFiles(Directory, TN.Nodes[i], Console, Encrypt);
            }
            // Runs once per visited node, so the message repeats for every folder and object in
            // the tree.
            Console.Items.Add("Game Objects Files Created");
        }
        
        /// <summary>
        /// Builds one object file as basic attributes, local variables and 32 event segments, each
        /// part ended by ◘, written to the object's Name plus .dat. Example: X=10, Y=20, Z=0,
        /// BX=32, BY=32, BZ=0, Delay 0.5 and AudioLoop true give "10◘20◘0◘32◘32◘0◘0◘0.5◘False◘-1◘".
        /// Delay is formatted with the current culture here, unlike the invariant form in the
        /// project file.
        /// </summary>
        private static void PopulateGameObjectFile(string Directory, GameObject GO, ListBox Console, bool Encrypt)
        {
            //Populate basic attributes
            string BasicAttributes = GO.X.ToString() + "◘"
                + GO.Y.ToString() + "◘"
                + GO.Z.ToString() + "◘"
                + GO.BX.ToString() + "◘"
                + GO.BY.ToString() + "◘"
                + GO.BZ.ToString() + "◘"
                + "0◘"
                + GO.Delay.ToString() + "◘"
                + "False◘";
            // The loop flag is written as -1 for true and 0 for false rather than as text.
            if (GO.AudioLoop)
            {
                BasicAttributes += "-1◘";
            }
            else
            {
                BasicAttributes += "0◘";
            }
            
            //Populate the variable list file
            string LocalVariableString = "";
            // Pairs are flattened into one ◙-separated run, e.g. hp=5 and speed=2 give
            // "hp◙5◙speed◙2".
            for (int i = 0; i < GO.LocalVariables.Count; i++)
            {
                string[] temp = (string[])GO.LocalVariables[i];
                LocalVariableString += temp[0] + "◙" + temp[1];
                if (i < GO.LocalVariables.Count-1)
                {
                    LocalVariableString += "◙";
                }
            }
            // An object with no local variables writes the placeholder pair "0◙0", so the segment
            // is never empty.
            if (GO.LocalVariables.Count < 1)
            {
                LocalVariableString += "0◙0";
            }
            // Closes the variables segment so the event segments start after it.
            LocalVariableString += "◘";

            //Populate the event list file
            //Incrementally add these lists
            string EventListString = "";

            // Events are written in the same fixed order as the XML containers, each followed by
            // ◘, so a reader finds an event by its position.
            EventListString += LoadActionsToActionsOutput(GO.CreationActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.DestructionActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.PeriodicalActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.CollisionActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.UpPressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.DownPressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.LeftPressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.RightPressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn1PressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn2PressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn3PressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn4PressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn5PressedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.UpReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.DownReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.LeftReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.RightReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn1ReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn2ReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn3ReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn4ReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn5ReleasedActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.UpHeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.DownHeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.LeftHeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.RightHeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn1HeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn2HeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn3HeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn4HeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.Btn5HeldActions);
            EventListString += "◘";
            EventListString += LoadActionsToActionsOutput(GO.AudioFinishedActions);
            EventListString += "◘";
            //Combine the strings together and save the GameObject data to a file
            string OutputGameObject = BasicAttributes + LocalVariableString + EventListString;
            try
            {
                if (!Encrypt)
                {
                    // The file name comes from GO.Name, while the error messages use GOName.
                    System.IO.File.WriteAllText(Directory + "\\" + GO.Name + ".dat", OutputGameObject);
                }
                else
                {
                    // As with the other files, a "NULL" result skips the write and logs an error.
                    if (Functions.Encrypt(OutputGameObject) != "NULL")
                    {
                        System.IO.File.WriteAllText(Directory + "\\" + GO.Name + ".dat", Functions.Encrypt(OutputGameObject));
                    }
                    else
                    {
                        Console.Items.Add("Error: Unaccepted character in  " + GO.GOName);
                    }
                }
                
            }
            catch(System.IO.IOException)
            {
                // Only IOException is caught here; other exceptions propagate up through the tree
                // walk.
                Console.Items.Add("Error creating object " + GO.GOName);
            }
        }

        /// <summary>
        /// Flattens one event's actions into a single ◙-separated run of seven fields per action,
        /// skipping any action with ID 999. Empty fields become "0", and every field is followed by
        /// ◙ except a non-empty last field of the final action. Example: one action
        /// ["5","abc","","","","",""] gives "5◙abc◙0◙0◙0◙0◙0◙".
        /// </summary>
        private static string LoadActionsToActionsOutput(List<string[]> Actions)
        {
            string OutputList = "";
            for (int i = 0; i < Actions.Count; i++)
            {
                // Actions with ID 999 produce no output at all.
                if (Actions[i][0].ToString() != "999")
                {
                    for (int j = 0; j < 7; j++)
                    {
                        if (Actions[i][j].ToString() != "")
                        {
                            // For action ID 38 the field at index 2 is reduced to its file name,
                            // e.g. "Sounds/hit.wav" becomes "hit.wav", matching the flat
                            // GameData\Audio folder the build copies that file into.
                            if (Actions[i][0] == "38" && j == 2)
                            {
                                OutputList += System.IO.Path.GetFileName(Actions[i][j]);
                            }
                            else
                            {
                                OutputList += Actions[i][j].ToString();
                            }
                            
                            // Leaves out the separator only after the very last field of the list.
                            if (!(i == Actions.Count - 1 && j == 6))
                            {
                                OutputList += "◙";
                            }
                        }
                        else
                        {
                            if (i == Actions.Count - 1 && j == 6)
                            {
                                OutputList += "0◙";
                            }
                            else
                            {
                                OutputList += "0◙";
                            }
                        }
                    }
                }
            }
            // An empty list writes six separators, the shape of seven empty fields; a list holding
            // only ID 999 actions writes nothing.
            if (Actions.Count < 1)
            {
                OutputList += "◙◙◙◙◙◙";
            }
            return OutputList;
        }

        /// <summary>
        /// Preorder walk collecting audio paths from every GameObject; each call has its own try,
        /// so an exception logs a message and skips the rest of that node's subtree, while the
        /// caller's loop carries on with later siblings.
        /// </summary>
        private static void BuildAudioFiles(string Directory, TreeNode TN, ListBox Console)
        {
            //For each instance of a game object found in this node, copy it's Actions if its a file path
            try
            {
                if (TN.GetType() == typeof(GameObject))
                {
                    CopyActionsForBuild((GameObject)TN);
                }
                //If there are subnodes to the current node, scan those too
                for (int i = 0; i < TN.Nodes.Count; i++)
                {
                    BuildAudioFiles(Directory, TN.Nodes[i], Console);
                }
            }
            catch(Exception)
            {
                Console.Items.Add("Error caching audio files - check file paths");
            }
            

        }

        /// <summary>
        /// Scans all 32 event lists of one object in the same order used for saving and building.
        /// </summary>
        private static void CopyActionsForBuild(GameObject TN)
        {
            //Check if the action is the sound cue, then copy each sound cue to a string array.
            FindEventAudioFilePaths(TN.CreationActions);
            FindEventAudioFilePaths(TN.DestructionActions);
            FindEventAudioFilePaths(TN.PeriodicalActions);
            FindEventAudioFilePaths(TN.CollisionActions);
            FindEventAudioFilePaths(TN.UpPressedActions);
            FindEventAudioFilePaths(TN.DownPressedActions);
            FindEventAudioFilePaths(TN.LeftPressedActions);
            FindEventAudioFilePaths(TN.RightPressedActions);
            FindEventAudioFilePaths(TN.Btn1PressedActions);
            FindEventAudioFilePaths(TN.Btn2PressedActions);
            FindEventAudioFilePaths(TN.Btn3PressedActions);
            FindEventAudioFilePaths(TN.Btn4PressedActions);
            FindEventAudioFilePaths(TN.Btn5PressedActions);
            FindEventAudioFilePaths(TN.UpReleasedActions);
            FindEventAudioFilePaths(TN.DownReleasedActions);
            FindEventAudioFilePaths(TN.LeftReleasedActions);
            FindEventAudioFilePaths(TN.RightReleasedActions);
            FindEventAudioFilePaths(TN.Btn1ReleasedActions);
            FindEventAudioFilePaths(TN.Btn2ReleasedActions);
            FindEventAudioFilePaths(TN.Btn3ReleasedActions);
            FindEventAudioFilePaths(TN.Btn4ReleasedActions);
            FindEventAudioFilePaths(TN.Btn5ReleasedActions);
            FindEventAudioFilePaths(TN.UpHeldActions);
            FindEventAudioFilePaths(TN.DownHeldActions);
            FindEventAudioFilePaths(TN.LeftHeldActions);
            FindEventAudioFilePaths(TN.RightHeldActions);
            FindEventAudioFilePaths(TN.Btn1HeldActions);
            FindEventAudioFilePaths(TN.Btn2HeldActions);
            FindEventAudioFilePaths(TN.Btn3HeldActions);
            FindEventAudioFilePaths(TN.Btn4HeldActions);
            FindEventAudioFilePaths(TN.Btn5HeldActions);
            FindEventAudioFilePaths(TN.AudioFinishedActions);
        }

        /// <summary>
        /// Adds a path for each action with ID 38, built from the project file's folder and that
        /// action's index 2 field, e.g. project "D:/P/game.abc" and "hit.wav" give "D:/P/hit.wav".
        /// </summary>
        private static void FindEventAudioFilePaths(List<string[]> Event)
        {
            if (Event.Count > 0)
            {
                foreach (string[] s in Event)
                {
                    if (s[0] == "38")
                    {
                        if (!FindStringArrayDuplicate(BuildAudioFileList, s[2]))
                        {
                            BuildAudioFileList.Add(System.IO.Path.GetDirectoryName(ProjectPath) + "/" + s[2]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive linear search; returns true on the first equal string and false
        /// for an empty list.
        /// </summary>
        public static Boolean FindStringArrayDuplicate(List<string> L, string checkstr)
        {
            foreach(String s in L)
            {
                if (s == checkstr)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same search over GOTreeNodesCache as CheckGOTreeContains, returning the first GameObject
        /// with this GOName, or null when none matches, so callers must handle null.
        /// </summary>
        public static GameObject GetGOTreeGO(string Name)
        {
            //1st, find out what type of tree node it is.
            for (int i = 0; i < GOTreeNodesCache.Count; i++)
            {
                if (GOTreeNodesCache[i].GetType() == typeof(GameObject))
                {
                    GameObject GO = (GameObject)GOTreeNodesCache[i];
                    if (GO.GOName == Name)
                    {
                        //If the name matches, stop the search and exit the for loop
                        return GO;
                    }
                }
            }
            return null;
        }
    }
}

/*
 * Exercises the main window's tree, action-list, script, variable-editor and save handlers by
 * calling them through TestFiles.Click, and answers the dialogs they open with TestFiles.Answer.
 * xUnit builds a new instance per test, so the field initialisers and constructor give each test
 * its own temp folder, a fresh project and the window's tree. The helper methods put folders and
 * objects straight into that tree. Objects are also registered in Data.GOTreeNodesCache, which the
 * name-check, paste, delete and lookup assertions rely on. Only the rename test shows the window.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AldeMex;
using Xunit;

namespace AldeMex.Tests
{
    /// <summary>
    /// The main window's jobs, each through its own handlers and dialogs.
    /// </summary>
    [Collection("Editor")]
    public class MainWindowTests
    {
        /// <summary>
        /// Each test instance gets its own temp folder, so saved project files from different tests
        /// never meet.
        /// </summary>
        private readonly string Dir = TestFiles.NewFolder();
        private readonly Form_Main Main = new Form_Main();
        /// <summary>
        /// The project's root folder is Nodes[0] of this tree. Every test hangs its folders and
        /// objects under it.
        /// </summary>
        private readonly TreeView Tree;

        public MainWindowTests()
        {
            // Saving later writes under a "Game" subfolder of Dir, as the reopening test shows.
            Main.NewProject(Path.Combine(Dir, "Game.xml"));
            Tree = TestFiles.Tree(Main);
        }

        private TreeNode AddFolder(TreeNode Parent, string Name)
        {
            // Text and Name are given the same value. Assertions later read either one; for
            // example, the rename test checks that Name follows the new Text.
            TreeNode Folder = new TreeNode(Name) { Name = Name };
            Parent.Nodes.Add(Folder);
            return Folder;
        }

        private GameObject AddObject(TreeNode Parent, string Name)
        {
            GameObject GO = new GameObject { GOName = Name, Text = Name, Name = Name };
            Parent.Nodes.Add(GO);
            // Objects made through the window appear in the cache, so hand-made ones are added
            // too. The tests count and search the cache after delete, paste and new-object
            // submits.
            Data.GOTreeNodesCache.Add(GO);
            return GO;
        }

        private ListBox Actions()
        {
            // This is the list of the selected object's actions for the current event. It is
            // looked up afresh each time it is used.
            return TestFiles.Field<ListBox>(Main, "Main_List_Actions");
        }

        /// <summary>
        /// A new object goes under the selected folder. Data.EditingNewObject is true while the
        /// dialog is open and false once it has closed.
        /// </summary>
        [Fact]
        public void NewObjectLandsInTheSelectedFolder()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            Tree.SelectedNode = Level;
            bool EditingWhileOpen = false;

            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewObject_Click"), Form =>
            {
                EditingWhileOpen = Data.EditingNewObject;
                TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = "Hero";
                TestFiles.Field<TextBox>(Form, "NGO_TF_X").Text = "3";
                // X is typed as the text "3" and must end up as the int 3 on the object.
                TestFiles.Click(Form, "NGO_Btn_Submit_Click");
            });

            GameObject Hero = Assert.IsType<GameObject>(Assert.Single(Level.Nodes));
            Assert.Equal(new object[] { "Hero", "Hero", 3 }, new object[] { Hero.Text, Hero.GOName, Hero.X });
            // Submitting also registers the object in the cache under its GOName.
            Assert.Same(Hero, Data.GetGOTreeGO("Hero"));
            Assert.True(EditingWhileOpen);
            Assert.False(Data.EditingNewObject);
        }

        [Fact]
        public void NewObjectNameMustBeLongFreeAndNotLikeANumberOrSpeech()
        {
            // "Hero" is now taken, which is what makes the fourth name below a refusal.
            AddObject(Tree.Nodes[0], "Hero");
            List<bool> OpenAfter = new List<bool>();

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewObject_Click"), Form =>
            {
                // Following the test's title: "ab" is short, "1ab" starts with a digit, "TTSx"
                // starts with "TTS", and "Hero" is taken. Each is refused with one message.
                foreach (string Name in new[] { "ab", "1ab", "TTSx", "Hero" })
                {
                    TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = Name;
                    TestFiles.Click(Form, "NGO_Btn_Submit_Click");
                    OpenAfter.Add(Form.Visible);
                }
                TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = "Door";
                // A free name with a non-numeric X is the fifth refusal, giving 5 messages in all.
                TestFiles.Field<TextBox>(Form, "NGO_TF_X").Text = "x";
                TestFiles.Click(Form, "NGO_Btn_Submit_Click");
                OpenAfter.Add(Form.Visible);
            });

            Assert.Equal(new[] { true, true, true, true, true }, OpenAfter);
            Assert.Equal(5, Messages.Count);
            // Only the seeded Hero remains, so none of the five submits added a node or a cache
            // entry.
            Assert.Single(Tree.Nodes[0].Nodes);
            Assert.Single(Data.GOTreeNodesCache);
        }

        [Fact]
        public void NewFolderNeedsAFreeName()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            // The selection is an object, yet the new folder ends up in Level beside it. So a
            // folder goes into the selected object's parent.
            Tree.SelectedNode = AddObject(Level, "Hero");
            List<bool> OpenAfter = new List<bool>();

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewFolder_Click"), Form =>
            {
                // An empty name and "Hero", an object's name, are both refused. So a folder name
                // must also be free of object names.
                foreach (string Name in new[] { "", "Hero" })
                {
                    TestFiles.Field<TextBox>(Form, "NewFolder_TF_Name").Text = Name;
                    TestFiles.Click(Form, "NewFolder_Btn_Submit_Click");
                    OpenAfter.Add(Form.Visible);
                }
                TestFiles.Field<TextBox>(Form, "NewFolder_TF_Name").Text = "Rooms";
                TestFiles.Click(Form, "NewFolder_Btn_Submit_Click");
            });

            Assert.Equal(new[] { true, true }, OpenAfter);
            Assert.Equal(2, Messages.Count);
            Assert.Equal(new[] { "Hero", "Rooms" }, new[] { Level.Nodes[0].Text, Level.Nodes[1].Name });
            // The new folder becomes the selection.
            Assert.Same(Level.Nodes[1], Tree.SelectedNode);
        }

        /// <summary>
        /// Renaming edits the label in the tree itself, so the window is shown for it.
        /// </summary>
        [Fact]
        public void RenameTakesOnlyAFreeFolderName()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            AddFolder(Tree.Nodes[0], "Rooms");
            GameObject Hero = AddObject(Level, "Hero");
            Main.Show();
            List<bool> Editing = new List<bool>();
            List<string> Names = new List<string>();

            List<string> Messages = TestFiles.Answer(() =>
            {
                // Neither an object nor the root node can be renamed. No edit starts for either,
                // which gives the two leading false entries.
                foreach (TreeNode Node in new[] { Hero, Tree.Nodes[0] })
                {
                    Tree.SelectedNode = Node;
                    TestFiles.Click(Main, "Main_Menu_Rename_Click");
                    Editing.Add(Node.IsEditing);
                }
                // Each label is tried on a fresh edit of Level. "Rooms" (sibling folder), "Hero"
                // (object) and "" are refused, each with a message, which makes 3. "Level" is
                // Level's own name and is kept without a message. "Stage" is accepted.
                foreach (string Label in new[] { "Rooms", "Hero", "", "Level", "Stage" })
                {
                    Tree.SelectedNode = Level;
                    TestFiles.Click(Main, "Main_Menu_Rename_Click");
                    Editing.Add(Level.IsEditing);
                    // While the label is being edited, the edit box is among the tree's child
                    // controls, so writing every child's text sets the proposed label.
                    foreach (Control Edit in Tree.Controls)
                    {
                        Edit.Text = Label;
                    }
                    // EndEdit(false) commits rather than cancels. That raises the tree's
                    // after-label-edit handling, where the name is checked.
                    Level.EndEdit(false);
                    Names.Add(Level.Text);
                }
            });
            Main.Close();

            Assert.Equal(new[] { false, false, true, true, true, true, true }, Editing);
            Assert.Equal(new[] { "Level", "Level", "Level", "Level", "Stage" }, Names);
            Assert.Equal(3, Messages.Count);
            // An accepted label also updates Name, not only Text.
            Assert.Equal("Stage", Level.Name);
        }

        [Fact]
        public void DeleteTakesAFolderAndItsObjectsOutOfTheCache()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            // Hero sits one folder below Level and is also the init object. Deleting Level must
            // therefore clear it from both places.
            Data.InitObject = AddObject(AddFolder(Level, "Inner"), "Hero");
            GameObject Door = AddObject(Tree.Nodes[0], "Door");

            Tree.SelectedNode = Level;
            TestFiles.Click(Main, "Main_Menu_Delete_Click");
            // Deleting the root node is expected to do nothing: the root and Door survive.
            Tree.SelectedNode = Tree.Nodes[0];
            TestFiles.Click(Main, "Main_Menu_Delete_Click");

            Assert.Equal(new TreeNode[] { Door }, Data.GOTreeNodesCache);
            Assert.Null(Data.InitObject);
            Assert.Same(Door, Assert.Single(Tree.Nodes[0].Nodes));
        }
    
        [Fact]
        public void MoveUpAndDownSwapWithTheNeighbour()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            GameObject Hero = AddObject(Level, "Hero");
            AddObject(Level, "Door");

            // Hero starts at index 0 of two. Moving down gives 1; moving down again at the end
            // stays at 1; moving up returns to 0.
            Tree.SelectedNode = Hero;
            TestFiles.Click(Main, "Main_Menu_MoveDown_Click");
            int AfterDown = Hero.Index;
            TestFiles.Click(Main, "Main_Menu_MoveDown_Click");
            int AtTheEnd = Hero.Index;
            TestFiles.Click(Main, "Main_Menu_MoveUp_Click");

            Assert.Equal(new[] { 1, 1, 0 }, new[] { AfterDown, AtTheEnd, Hero.Index });
            // The selection follows the moved node.
            Assert.Same(Hero, Tree.SelectedNode);
        }

        [Fact]
        public void PastedObjectsAndFoldersGetFreeNames()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            GameObject Hero = AddObject(Level, "Hero");
            Hero.X = 4;
            // A single action row, so that the paste can be checked for a separate copy of it.
            Hero.CreationActions.Add(new[] { "1", "", "5", "", "", "", "False" });

            Tree.SelectedNode = Hero;
            TestFiles.Click(Main, "Main_Menu_Copy_Click");
            // The clipboard holds Hero for both pastes. The first gives "HeroCopy"; the second
            // finds that taken and appends Copy again, giving "HeroCopyCopy". Each paste lands in
            // Level and becomes the selection.
            TestFiles.Click(Main, "Main_Menu_Paste_Click");
            GameObject Pasted = (GameObject)Tree.SelectedNode;
            TestFiles.Click(Main, "Main_Menu_Paste_Click");
            Tree.SelectedNode = Level;
            TestFiles.Click(Main, "Main_Menu_Copy_Click");
            Tree.SelectedNode = Tree.Nodes[0];
            // Pasting the copied Level into the root gives folder "LevelCopy". Its children keep
            // appending Copy until a name is free: Hero skips two taken names and becomes
            // "HeroCopyCopyCopy"; HeroCopy skips to "HeroCopyCopyCopyCopy"; HeroCopyCopy skips to
            // five Copies.
            TestFiles.Click(Main, "Main_Menu_Paste_Click");
            TreeNode PastedFolder = Tree.SelectedNode;

            Assert.Equal(new[] { "Hero", "HeroCopy", "HeroCopyCopy" }, new[] { Level.Nodes[0].Text, Level.Nodes[1].Text, Level.Nodes[2].Text });
            Assert.Equal(new[] { "HeroCopy", "HeroCopy" }, new[] { Pasted.GOName, Pasted.Name });
            Assert.Equal(4, Pasted.X);
            // The pasted object's action rows are new arrays, so editing them leaves the
            // original's rows alone.
            Assert.NotSame(Hero.CreationActions[0], Pasted.CreationActions[0]);
            Assert.Equal("LevelCopy", PastedFolder.Text);
            Assert.Equal(new[] { "HeroCopyCopyCopy", "HeroCopyCopyCopyCopy", "HeroCopyCopyCopyCopyCopy" }, new[] { PastedFolder.Nodes[0].Text, PastedFolder.Nodes[1].Text, PastedFolder.Nodes[2].Text });
            Assert.Same(PastedFolder.Nodes[2], Data.GetGOTreeGO("HeroCopyCopyCopyCopyCopy"));
            // Six cache entries: three objects in Level plus three in LevelCopy.
            Assert.Equal(6, Data.GOTreeNodesCache.Count);
        }

        [Fact]
        public void SetInitTakesTheSelectedObjectOnly()
        {
            TreeNode Level = AddFolder(Tree.Nodes[0], "Level");
            GameObject Hero = AddObject(Level, "Hero");

            Tree.SelectedNode = Hero;
            TestFiles.Click(Main, "Main_Menu_SetInit_Click");
            // Setting init with a folder selected is ignored. Hero stays the init object and the
            // label keeps its name.
            Tree.SelectedNode = Level;
            TestFiles.Click(Main, "Main_Menu_SetInit_Click");

            Assert.Same(Hero, Data.InitObject);
            Assert.Equal("Init object: Hero", TestFiles.Field<Label>(Main, "Main_Label_Init").Text);
        }

        [Fact]
        public void ActionsAreAddedEditedMovedCopiedAndDeleted()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            Tree.SelectedNode = Hero;
            foreach (string X in new[] { "5", "7" })
            {
                // Each add starts with no row selected, and the two rows end up in the order they
                // were added.
                Actions().ClearSelected();
                TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_AddAction_Click"), Form =>
                {
                    TestFiles.Field<TextBox>(Form, "NA_TF_Par1").Text = X;
                    TestFiles.Click(Form, "NA_Btn_Submit_Click");
                });
            }
            // Only the first parameter field is filled, and the row still has all seven fields,
            // with the typed value in field 2.
            Assert.Equal(new[] { "1", "", "5", "", "", "", "False" }, Hero.CreationActions[0]);
            Assert.Equal("7", Hero.CreationActions[1][2]);
            Assert.Equal(2, Actions().Items.Count);

            Actions().SelectedIndex = 0;
            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_EditAction_Click"), Form =>
            {
                TestFiles.Field<TextBox>(Form, "TF_EditAction_Par1").Text = "6";
                TestFiles.Click(Form, "EA_Btn_Submit_Click");
            });
            Assert.Equal("6", Hero.CreationActions[0][2]);

            // Moving down swaps rows 0 and 1, and the selection follows to index 1. Moving up
            // reverses both.
            TestFiles.Click(Main, "Main_Btn_MoveActionDown_Click");
            Assert.Equal(new[] { "7", "6" }, Hero.CreationActions.ConvertAll(A => A[2]));
            Assert.Equal(new[] { 1 }, Actions().SelectedIndices.Cast<int>());
            TestFiles.Click(Main, "Main_Btn_MoveActionUp_Click");
            Assert.Equal(new[] { "6", "7" }, Hero.CreationActions.ConvertAll(A => A[2]));
            Assert.Equal(new[] { 0 }, Actions().SelectedIndices.Cast<int>());

            // Copying the selected row and pasting it adds a separate array with the same values
            // next to it, giving 6, 6, 7.
            TestFiles.Click(Main, "Main_Btn_CopyAction_Click");
            TestFiles.Click(Main, "Main_Btn_PasteAction_Click");
            Assert.Equal(new[] { "6", "6", "7" }, Hero.CreationActions.ConvertAll(A => A[2]));
            Assert.NotSame(Hero.CreationActions[0], Hero.CreationActions[1]);

            Actions().ClearSelected();
            // The list allows several selected rows. Without ClearSelected, row 0 would stay
            // selected and would be deleted as well.
            Actions().SelectedIndex = 2;
            TestFiles.Click(Main, "Main_Btn_DeleteAction_Click");
            Assert.Equal(new[] { "6", "6" }, Hero.CreationActions.ConvertAll(A => A[2]));
            Assert.Equal(2, Actions().Items.Count);
        }

        [Fact]
        public void DeleteTakesOnlyTheSelectedActions()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            foreach (string X in new[] { "5", "6", "7" })
            {
                Hero.CreationActions.Add(new[] { "1", "", X, "", "", "", "False" });
            }
            Tree.SelectedNode = Hero;
            // The rows were added straight to CreationActions, so the event box's change handler
            // is called to fill the list from them.
            TestFiles.Click(Main, "Main_DD_Event_SelectedIndexChanged");

            Actions().ClearSelected();
            // Rows 0 and 2 are selected together. Only row 1, holding "6", must survive the
            // delete.
            Actions().SetSelected(0, true);
            Actions().SetSelected(2, true);
            TestFiles.Click(Main, "Main_Btn_DeleteAction_Click");

            Assert.Equal(new[] { "6" }, Hero.CreationActions.ConvertAll(A => A[2]));
            Assert.Single(Actions().Items);
        }

        [Fact]
        public void ActionListOfNoObjectIsLeftEmpty()
        {
            Actions().Items.Add("old");

            // With a null object, the list is emptied rather than left holding the previous entry.
            Functions.UpdateActionList(Actions(), TestFiles.Field<ListBox>(Main, "Main_List_UsedEvents"), TestFiles.Field<ComboBox>(Main, "Main_DD_Event"), null, true);

            Assert.Empty(Actions().Items);
        }

        [Fact]
        public void CommentNeedsText()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            Tree.SelectedNode = Hero;
            bool OpenAfterEmpty = false;

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_AddComment_Click"), Form =>
            {
                // Submitting an empty comment is refused with one message, and the dialog stays
                // open.
                TestFiles.Click(Form, "AddCom_TB_Submit_Click");
                OpenAfterEmpty = Form.Visible;
                TestFiles.Field<TextBox>(Form, "AddCom_TB_Comment").Text = "start here";
                TestFiles.Click(Form, "AddCom_TB_Submit_Click");
            });

            Assert.True(OpenAfterEmpty);
            Assert.Single(Messages);
            // A comment is stored as an action row with code "999" and the text in field 1.
            Assert.Equal(new[] { "999", "start here", "", "", "", "", "False" }, Assert.Single(Hero.CreationActions));
            Assert.Single(Actions().Items);
        }

        [Fact]
        public void ScriptReplacesTheEventsActions()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            // This row is shown in the script box as sety "9", so code "2" reads back as sety with
            // its value quoted.
            Hero.CreationActions.Add(new[] { "2", "", "9", "", "", "", "False" });
            Tree.SelectedNode = Hero;
            string Shown = null;

            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_GDEScript_Click"), Form =>
            {
                TextBox Code = TestFiles.Field<TextBox>(Form, "GDEScript_TB_Code");
                Shown = Code.Text;
                // Submitting replaces every action of the event. "setx 5" becomes a code "1" row.
                // "sety 6 Door" becomes a code "2" row with "Door" in the last field. The old row
                // is gone.
                Code.Text = "setx 5\r\nsety 6 Door";
                TestFiles.Click(Form, "GDEScript_btn_Submit_Click");
            });

            Assert.Equal("sety \"9\"", Shown);
            Assert.Equal(new[] { "1", "", "5", "", "", "", "False" }, Hero.CreationActions[0]);
            Assert.Equal(new[] { "2", "", "6", "", "", "", "Door" }, Hero.CreationActions[1]);
            Assert.Equal(2, Actions().Items.Count);
        }

        [Fact]
        public void ScriptReportsLinesWithTooFewOrBadValues()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            Tree.SelectedNode = Hero;

            List<string> Messages = TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_GDEScript_Click"), Form =>
            {
                // Six of the seven lines are refused with one message each. Processing carries on
                // past them, so the last line, "setaudiodir 1 2 3", is still stored as a code "63"
                // row.
                TestFiles.Field<TextBox>(Form, "GDEScript_TB_Code").Text = string.Join("\r\n",
                    "setaudiodir 1", "incaudiodir 1 2", "decaudiodir 1", "ltts hello 1.5", "ptts \"\"", "stts \"\"", "setaudiodir 1 2 3");
                TestFiles.Click(Form, "GDEScript_btn_Submit_Click");
            });

            Assert.Equal(6, Messages.Count);
            Assert.Equal(new[] { "63", "1", "2", "3" }, Assert.Single(Hero.CreationActions).Take(4));
        }

        [Fact]
        public void VariableIsAddedThroughTheVariableEditor()
        {
            GameObject Hero = AddObject(Tree.Nodes[0], "Hero");
            Tree.SelectedNode = Hero;
            int Rows = 0;

            // Two replies, in order. The first answers the variable editor. Its add click opens a
            // second dialog, which gets the second reply while the first is still running.
            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_Variables_Click"), Editor =>
            {
                TestFiles.Click(Editor, "VE_Btn_AddVariable_Click");
                // Read while the editor is still open: 1 shows that its list was refreshed right
                // after the add.
                Rows = TestFiles.Field<ListView>(Editor, "VE_List_Variables").Items.Count;
            }, Form =>
            {
                TestFiles.Field<TextBox>(Form, "NewVar_TF_VarName").Text = "lives";
                TestFiles.Field<TextBox>(Form, "NewVar_TF_VarValue").Text = "3";
                TestFiles.Click(Form, "NewVar_Btn_Submit_Click");
            });

            // A local variable row is a name and value pair.
            Assert.Equal(new[] { "lives", "3" }, (string[])Assert.Single(Hero.LocalVariables));
            Assert.Equal(1, Rows);
        }
    
        /// <summary>
        /// Everything is done through the window's handlers, and a second window then opens the
        /// saved file.
        /// </summary>
        [Fact]
        public void WorkDoneInTheWindowIsThereAfterSaveAndOpen()
        {
            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewFolder_Click"), Form =>
            {
                TestFiles.Field<TextBox>(Form, "NewFolder_TF_Name").Text = "Level";
                TestFiles.Click(Form, "NewFolder_Btn_Submit_Click");
            });
            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Menu_NewObject_Click"), Form =>
            {
                TestFiles.Field<TextBox>(Form, "NGO_TF_Name").Text = "Hero";
                // After the new-object submit Hero is the selection, which is why the script and
                // SetInit below apply to it.
                TestFiles.Click(Form, "NGO_Btn_Submit_Click");
            });
            TestFiles.Answer(() => TestFiles.Click(Main, "Main_Btn_GDEScript_Click"), Form =>
            {
                TestFiles.Field<TextBox>(Form, "GDEScript_TB_Code").Text = "setx 5";
                TestFiles.Click(Form, "GDEScript_btn_Submit_Click");
            });
            TestFiles.Click(Main, "Main_Menu_SetInit_Click");
            TestFiles.Click(Main, "Main_Menu_Save_Click");

            Form_Main Reopened = new Form_Main();
            // Saving wrote the project under the "Game" subfolder of Dir.
            Reopened.OpenProject(Path.Combine(Dir, "Game", "Game.xml"));

            TreeNode Level = TestFiles.Tree(Reopened).Nodes[0].Nodes[0];
            GameObject Hero = Assert.IsType<GameObject>(Assert.Single(Level.Nodes));
            Assert.Equal(new[] { "Level", "Hero" }, new[] { Level.Text, Hero.GOName });
            Assert.Equal(new[] { "1", "", "5", "", "", "", "False" }, Assert.Single(Hero.CreationActions));
            // Opening points Data.InitObject at the freshly loaded node.
            Assert.Same(Hero, Data.InitObject);
        }
    }
}

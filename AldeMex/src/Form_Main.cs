/*
 * Runs the editor's main window over the shared static Data state. The project commands create,
 * load and save the project through Data, and record its path, name and loaded flag. The tree
 * holds folders and GameObject nodes, which are TreeNode subclasses. Adding, pasting and deleting
 * objects keeps Data.GOTreeNodesCache and Data.InitObject in step with the nodes. Event and action
 * buttons pass the selected object, the event drop-down index and the selected action row to
 * dialogs or Functions helpers. They then call UpdateWindow, which selection changes also trigger,
 * to redraw the lists.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    /// <summary>
    /// The editor's main window: the project tree of folders and game objects, the selected
    /// object's events and actions, and the project commands.
    /// </summary>
    public partial class Form_Main : Form
    {
        /// <summary>
        /// True when the last copy was a folder (Data.CopiedFolder), false for an object
        /// (Data.CopiedGO).
        /// </summary>
        private bool CopiedIsFolder;
        /// <summary>
        /// Set by Copy and never cleared in this form; until it is true, Paste does nothing, so
        /// CopiedIsFolder's default is never read on its own.
        /// </summary>
        private bool SomethingCopied;

        public Form_Main()
        {
            InitializeComponent();
            // Starts the event drop-down on its first entry rather than -1, since the action
            // handlers pass this index on as an event ID.
            Main_DD_Event.SelectedIndex = 0;
        }

        #region Project

        /// <summary>
        /// Starts an empty project and saves it at once; SaveProjectData makes a folder named after
        /// the file and saves the project inside it.
        /// </summary>
        internal void NewProject(string FilePath)
        {
            // Nodes[0] is the root node; only its children are cleared, so the root itself
            // survives into the new project.
            Main_Tree.Nodes[0].Nodes.Clear();
            Data.GOTreeNodesCache.Clear();
            Data.GlobalVariables.Clear();
            Data.GlobalVarCategories.Clear();
            // Resets the init object and debug folder so neither carries over from a previously
            // open project.
            Data.InitObject = null;
            Data.DebugSaveDirectory = "";
            Data.ProjectFileName = System.IO.Path.GetFileName(FilePath);
            Data.NewProjectSave = true;
            Data.SaveProjectData(FilePath, Main_Tree);
            // Set only after the first save; the Save menu reads this flag to choose between
            // saving in place and asking for a new file.
            Data.ProjectLoaded = true;
            UpdateWindow();
        }

        /// <summary>
        /// Loads the file into Main_Tree, then records the path that SaveProject writes back to
        /// later.
        /// </summary>
        internal void OpenProject(string FilePath)
        {
            Data.LoadProjectData(FilePath, Main_Tree);
            Data.ProjectPath = FilePath;
            Data.ProjectFileName = System.IO.Path.GetFileName(FilePath);
            Data.ProjectLoaded = true;
            // Expands every loaded folder so all objects are visible at once.
            Main_Tree.ExpandAll();
            UpdateWindow();
        }

        internal void SaveProject()
        {
            // Writes to Data.ProjectPath, the path OpenProject recorded.
            Data.SaveProjectData(Data.ProjectPath, Main_Tree);
        }

        private void Main_Menu_New_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current project and its state untouched.
            if (Main_Dialog_SaveProject.ShowDialog() == DialogResult.OK)
            {
                NewProject(Main_Dialog_SaveProject.FileName);
            }
        }

        private void Main_Menu_Open_Click(object sender, EventArgs e)
        {
            if (Main_Dialog_OpenProject.ShowDialog() == DialogResult.OK)
            {
                OpenProject(Main_Dialog_OpenProject.FileName);
            }
        }

        private void Main_Menu_Save_Click(object sender, EventArgs e)
        {
            // A project that was never saved asks for its file first.
            if (Data.ProjectLoaded)
            {
                SaveProject();
            }
            else
            {
                Main_Menu_New_Click(sender, e);
            }
        }

        private void Main_Menu_GlobalVariables_Click(object sender, EventArgs e)
        {
            Form_GlobalVariableEditor GVE = new Form_GlobalVariableEditor();
            // Modal, so the main window is blocked until global variable editing ends.
            GVE.ShowDialog();
        }

        private void Main_Menu_DebugSaveFolder_Click(object sender, EventArgs e)
        {
            // On Cancel the previous debug save folder is kept.
            if (Main_Dialog_DebugSaveFolder.ShowDialog() == DialogResult.OK)
            {
                Data.DebugSaveDirectory = Main_Dialog_DebugSaveFolder.SelectedPath;
            }
        }

        private void Main_Menu_Build_Click(object sender, EventArgs e)
        {
            Dialog_BuildProject Build = new Dialog_BuildProject();
            // The dialog is handed the live tree, so it sees the nodes as they are at build time.
            Build.Tree = Main_Tree;
            Build.ShowDialog();
        }

        private void Main_Menu_DebugRun_Click(object sender, EventArgs e)
        {
            // The run starts from the init object; only one run at a time.
            if (Data.InitObject == null)
            {
                MessageBox.Show("Error: Set an init object first");
            }
            else if (!Data.DebugRunning)
            {
                // Set before the window opens, so further clicks do nothing while this flag stays
                // true.
                Data.DebugRunning = true;
                Form_DebugMode Debug = new Form_DebugMode();
                // Show rather than ShowDialog, so the main window stays usable during the run.
                Debug.Show();
            }
        }

        private void Main_Menu_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Tree

        private GameObject SelectedGO()
        {
            // The as cast gives null both when nothing is selected and when a folder or the root
            // is selected.
            return Main_Tree.SelectedNode as GameObject;
        }

        /// <summary>
        /// The selected folder, the folder of the selected object, or the root.
        /// </summary>
        private TreeNode SelectedFolder()
        {
            // For example, with object "Player" selected inside folder "Actors", new nodes go into
            // "Actors"; with nothing selected, they go into the root.
            TreeNode Node = Main_Tree.SelectedNode;
            if (Node == null)
            {
                return Main_Tree.Nodes[0];
            }
            if (Node is GameObject)
            {
                return Node.Parent;
            }
            return Node;
        }

        private void Main_Menu_NewObject_Click(object sender, EventArgs e)
        {
            Form_NewGameObject NGO = new Form_NewGameObject();
            // Cleared by the dialog's FormClosed.
            Data.EditingNewObject = true;
            if (NGO.ShowDialog() == DialogResult.OK)
            {
                // The dialog leaves its result in Data.NewGO; Text and Name are both set to the
                // object's name so the label and name lookups agree.
                GameObject GO = Data.NewGO;
                GO.Text = GO.GOName;
                GO.Name = GO.GOName;
                SelectedFolder().Nodes.Add(GO);
                // New objects must join the cache as well as the tree; Delete and Paste maintain
                // the same cache.
                Data.GOTreeNodesCache.Add(GO);
                Main_Tree.SelectedNode = GO;
            }
        }

        private void Main_Menu_NewFolder_Click(object sender, EventArgs e)
        {
            Form_NewFolder NF = new Form_NewFolder();
            // The dialog gets the whole tree so it can reject a folder name already used anywhere.
            NF.GOTreeNodes = Main_Tree.Nodes;
            if (NF.ShowDialog() == DialogResult.OK)
            {
                TreeNode Folder = new TreeNode(NF.ReturnValue);
                Folder.Name = NF.ReturnValue;
                SelectedFolder().Nodes.Add(Folder);
                Main_Tree.SelectedNode = Folder;
            }
        }

        private void Main_Tree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Only folders are renamed here; an object keeps its name, and the root stays.
            if (e.Node is GameObject || e.Node.Parent == null)
            {
                e.CancelEdit = true;
            }
        }

        private void Main_Tree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit was cancelled, so nothing is checked or changed.
            if (e.Label == null)
            {
                return;
            }
            // Excluding the node skips its children too, so they are searched on their own.
            if (e.Label == "" || Functions.CheckTreeDuplicate(Main_Tree.Nodes, e.Label, e.Node) || Functions.CheckTreeDuplicate(e.Node.Nodes, e.Label, null))
            {
                // Cancelling the edit puts the old label back on the node.
                e.CancelEdit = true;
                MessageBox.Show("Error: Missing or Duplicate Folder Name");
            }
            else
            {
                // Text and Name are kept equal, as everywhere else in this form.
                e.Node.Text = e.Label;
                e.Node.Name = e.Label;
            }
        }

        private void Main_Menu_Rename_Click(object sender, EventArgs e)
        {
            if (Main_Tree.SelectedNode != null)
            {
                // BeginEdit raises BeforeLabelEdit, which refuses objects and the root.
                Main_Tree.SelectedNode.BeginEdit();
            }
        }

        private void Main_Menu_Delete_Click(object sender, EventArgs e)
        {
            TreeNode Node = Main_Tree.SelectedNode;
            // The root has no parent, so it can never be deleted.
            if (Node != null && Node.Parent != null)
            {
                // Clears the whole subtree from the cache first, so objects inside a deleted
                // folder do not linger there.
                RemoveFromCache(Node);
                Node.Remove();
                UpdateWindow();
            }
        }

        /// <summary>
        /// Walks the node and all its descendants; any GameObject found leaves the cache, and the
        /// init object is cleared if it lies in this subtree.
        /// </summary>
        private void RemoveFromCache(TreeNode Node)
        {
            if (Node is GameObject)
            {
                Data.GOTreeNodesCache.Remove(Node);
                if (Data.InitObject == Node)
                {
                    Data.InitObject = null;
                }
            }
            foreach (TreeNode Child in Node.Nodes)
            {
                RemoveFromCache(Child);
            }
        }

        private void Main_Menu_MoveUp_Click(object sender, EventArgs e)
        {
            TreeNode Node = Main_Tree.SelectedNode;
            if (Node != null && Node.Parent != null)
            {
                Functions.MoveTreeNodeUp(Node);
                // The node is selected again so that repeated clicks keep moving the same node.
                Main_Tree.SelectedNode = Node;
            }
        }

        private void Main_Menu_MoveDown_Click(object sender, EventArgs e)
        {
            TreeNode Node = Main_Tree.SelectedNode;
            if (Node != null && Node.Parent != null)
            {
                Functions.MoveTreeNodeDown(Node);
                Main_Tree.SelectedNode = Node;
            }
        }

        private void Main_Menu_Copy_Click(object sender, EventArgs e)
        {
            TreeNode Node = Main_Tree.SelectedNode;
            if (Node is GameObject)
            {
                // The copy is taken now, so later changes to the selected object do not change
                // what gets pasted.
                Data.CopiedGO = Functions.CloneGameObject((GameObject)Node);
                CopiedIsFolder = false;
                SomethingCopied = true;
            }
            else if (Node != null && Node.Parent != null)
            {
                // Folders other than the root are copied with their whole subtree.
                Data.CopiedFolder = Functions.CopyTreeFolder(Node);
                CopiedIsFolder = true;
                SomethingCopied = true;
            }
        }

        /// <summary>
        /// Pastes a fresh copy, so one copy can be pasted again. Names must stay unique in the
        /// tree, so a pasted name that is taken gets "Copy" added until it is free.
        /// </summary>
        private void Main_Menu_Paste_Click(object sender, EventArgs e)
        {
            if (!SomethingCopied)
            {
                return;
            }
            TreeNode Pasted;
            if (CopiedIsFolder)
            {
                // Copies the stored copy again, so the same copy can be pasted many times as
                // separate nodes.
                Pasted = Functions.CopyTreeFolder(Data.CopiedFolder);
            }
            else
            {
                Pasted = Functions.CloneGameObject(Data.CopiedGO);
            }
            // Added first, so the pasted nodes' new names are seen by their siblings' checks.
            SelectedFolder().Nodes.Add(Pasted);
            // For example, pasting "Enemy" beside an existing "Enemy" gives "EnemyCopy"; if that
            // is also taken, the result is "EnemyCopyCopy".
            MakeNamesUnique(Pasted);
            Main_Tree.SelectedNode = Pasted;
        }

        /// <summary>
        /// Renames a node, then its children in turn. The node itself is passed as the excluded
        /// node, so it never matches its own name, and each pasted object is added to the cache.
        /// </summary>
        private void MakeNamesUnique(TreeNode Node)
        {
            // The check covers the whole tree from the top, because names must be unique across
            // all folders, not just among siblings.
            while (Functions.CheckTreeDuplicate(Main_Tree.Nodes, Node.Text, Node))
            {
                Node.Text += "Copy";
            }
            Node.Name = Node.Text;
            if (Node is GameObject)
            {
                ((GameObject)Node).GOName = Node.Text;
                // Pasted objects join the cache here, since Paste adds them to the tree without
                // going through New Object.
                Data.GOTreeNodesCache.Add(Node);
            }
            foreach (TreeNode Child in Node.Nodes)
            {
                MakeNamesUnique(Child);
            }
        }

        private void Main_Menu_SetInit_Click(object sender, EventArgs e)
        {
            // Folders and the root cannot be the init object; only a selected GameObject is
            // accepted.
            if (SelectedGO() != null)
            {
                Data.InitObject = SelectedGO();
                UpdateWindow();
            }
        }

        private void Main_Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateWindow();
        }

        #endregion

        #region Events and actions

        /// <summary>
        /// Refreshes the init object label and the selected object's action and used-event lists.
        /// </summary>
        private void UpdateWindow()
        {
            // Reads Data.InitObject's name, so it shows "none" after Delete removes the init
            // object or NewProject resets it.
            Main_Label_Init.Text = "Init object: " + (Data.InitObject == null ? "none" : Data.InitObject.GOName);
            if (SelectedGO() != null)
            {
                Functions.UpdateActionList(Main_List_Actions, Main_List_UsedEvents, Main_DD_Event, SelectedGO(), true);
            }
            else
            {
                // With a folder or nothing selected, both lists are emptied rather than left
                // showing the previous object's events.
                Main_List_Actions.Items.Clear();
                Main_List_UsedEvents.Items.Clear();
            }
        }

        private void Main_DD_Event_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWindow();
        }

        private void Main_List_UsedEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Main_List_UsedEvents.SelectedIndex != -1)
            {
                // Setting the drop-down's text to a listed event selects that event, which raises
                // SelectedIndexChanged and redraws the action list.
                Main_DD_Event.Text = Main_List_UsedEvents.SelectedItem.ToString();
            }
        }

        private void Main_Btn_AddAction_Click(object sender, EventArgs e)
        {
            if (SelectedGO() == null)
            {
                return;
            }
            Form_NewGOAction NewGOAction = new Form_NewGOAction();
            NewGOAction.PassedInGO = SelectedGO();
            // Index 3 in the event drop-down is "Collision".
            NewGOAction.IsCollisionEvent = Main_DD_Event.SelectedIndex == 3;
            // The drop-down position is passed directly as the event ID, so the order of its
            // entries must match the event IDs.
            NewGOAction.SelectedEventID = Main_DD_Event.SelectedIndex;
            // This is -1 when no action row is selected.
            NewGOAction.SelectedActionIndex = Main_List_Actions.SelectedIndex;
            if (NewGOAction.ShowDialog() == DialogResult.OK)
            {
                UpdateWindow();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            NewGOAction.Dispose();
        }

        private void Main_Btn_EditAction_Click(object sender, EventArgs e)
        {
            if (SelectedGO() == null || Main_List_Actions.SelectedIndex == -1)
            {
                return;
            }
            // The edit dialog reads the object, event and action through Data.
            Data.EditGO = SelectedGO();
            Data.EditEventID = Main_DD_Event.SelectedIndex;
            Data.EditActionIndex = Main_List_Actions.SelectedIndex;
            Form_EditAction FEAction = new Form_EditAction();
            // Fills the dialog with the chosen action's current settings before it opens.
            Functions.SetupEditAction(Main_List_Actions, Main_DD_Event, SelectedGO(), Data.EditActionIndex, FEAction);
            if (FEAction.ShowDialog() == DialogResult.OK)
            {
                // This redraws only the action list; the init label is not refreshed here.
                Functions.UpdateActionList(Main_List_Actions, Main_List_UsedEvents, Main_DD_Event, SelectedGO(), false);
            }
        }

        private void Main_Btn_DeleteAction_Click(object sender, EventArgs e)
        {
            if (SelectedGO() != null && Main_List_Actions.SelectedIndex != -1)
            {
                // Removes the action at the selected row of the currently chosen event.
                Functions.RemoveAction(SelectedGO(), Main_DD_Event, Main_List_Actions);
                UpdateWindow();
            }
        }

        private void Main_Btn_MoveActionUp_Click(object sender, EventArgs e)
        {
            // Row 0 is already at the top, so only rows above 0 can move up.
            if (SelectedGO() != null && Main_List_Actions.SelectedIndex > 0)
            {
                int ReSelectIndex = Main_List_Actions.SelectedIndex;
                Functions.MoveAction(SelectedGO(), ReSelectIndex, Main_DD_Event, Main_List_Actions, "Up");
                UpdateWindow();
                // The list selects several rows, so the old row is cleared first.
                Main_List_Actions.ClearSelected();
                // For example, moving row 2 up leaves that action at row 1, which is selected
                // again so further clicks keep moving it.
                Main_List_Actions.SelectedIndex = ReSelectIndex - 1;
            }
        }

        private void Main_Btn_MoveActionDown_Click(object sender, EventArgs e)
        {
            // The last row cannot move down, and -1 (no selection) is refused as well.
            if (SelectedGO() != null && Main_List_Actions.SelectedIndex != -1 && Main_List_Actions.SelectedIndex + 1 < Main_List_Actions.Items.Count)
            {
                int ReSelectIndex = Main_List_Actions.SelectedIndex;
                Functions.MoveAction(SelectedGO(), ReSelectIndex, Main_DD_Event, Main_List_Actions, "Down");
                UpdateWindow();
                // The list selects several rows, so the old row is cleared first.
                Main_List_Actions.ClearSelected();
                // For example, row 1 moved down becomes row 2 and stays selected.
                Main_List_Actions.SelectedIndex = ReSelectIndex + 1;
            }
        }

        private void Main_Btn_CopyAction_Click(object sender, EventArgs e)
        {
            if (SelectedGO() != null)
            {
                // All selected rows are passed, so several actions can be copied in one step.
                Functions.CopyActions(SelectedGO(), Main_List_Actions.SelectedIndices, Main_DD_Event.SelectedIndex);
            }
        }

        private void Main_Btn_PasteAction_Click(object sender, EventArgs e)
        {
            if (SelectedGO() != null)
            {
                // Uses the selected row as the paste position; it is -1 when no row is selected.
                Functions.PasteAction(SelectedGO(), Main_List_Actions.SelectedIndex, Main_DD_Event.SelectedIndex);
                UpdateWindow();
            }
        }

        private void Main_Btn_AddComment_Click(object sender, EventArgs e)
        {
            if (SelectedGO() == null)
            {
                return;
            }
            Form_AddComment FAC = new Form_AddComment();
            FAC.PassedInGO = SelectedGO();
            // As in Add Action, drop-down index 3 is treated as the collision event.
            FAC.IsCollisionEvent = Main_DD_Event.SelectedIndex == 3;
            FAC.SelectedEventID = Main_DD_Event.SelectedIndex;
            FAC.SelectedActionIndex = Main_List_Actions.SelectedIndex;
            if (FAC.ShowDialog() == DialogResult.OK)
            {
                UpdateWindow();
            }
        }

        private void Main_Btn_Variables_Click(object sender, EventArgs e)
        {
            if (SelectedGO() != null)
            {
                Form_VariableEditor GOVE = new Form_VariableEditor();
                GOVE.VarHolder_GO = SelectedGO();
                // Marks this as editing an existing object's variables rather than a new object's.
                GOVE.IsNewGO = false;
                GOVE.ShowDialog();
                GOVE.Dispose();
            }
        }

        private void Main_Btn_GDEScript_Click(object sender, EventArgs e)
        {
            if (SelectedGO() == null)
            {
                return;
            }
            Form_GDEScript Script = new Form_GDEScript();
            Script.PassedInGO = SelectedGO();
            Script.SelectedEventID = Main_DD_Event.SelectedIndex;
            Script.SelectedActionIndex = Main_List_Actions.SelectedIndex;
            Script.IsCollisionEvent = Main_DD_Event.SelectedIndex == 3;
            Script.ShowDialog();
            // Refreshes whatever result the dialog closed with, since the script dialog's result
            // is not checked.
            UpdateWindow();
        }

        #endregion
    }
}

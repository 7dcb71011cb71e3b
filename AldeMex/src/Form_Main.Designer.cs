namespace AldeMex
{
    partial class Form_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Main_MenuStrip = new System.Windows.Forms.MenuStrip();
            this.Main_Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_New = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Object = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_NewObject = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_NewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_SetInit = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Project = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_GlobalVariables = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_DebugSaveFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_Build = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Menu_DebugRun = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Tree = new System.Windows.Forms.TreeView();
            this.Main_Label_Init = new System.Windows.Forms.Label();
            this.Main_Label_Event = new System.Windows.Forms.Label();
            this.Main_DD_Event = new System.Windows.Forms.ComboBox();
            this.Main_List_Actions = new System.Windows.Forms.ListBox();
            this.Main_Label_UsedEvents = new System.Windows.Forms.Label();
            this.Main_List_UsedEvents = new System.Windows.Forms.ListBox();
            this.Main_Btn_AddAction = new System.Windows.Forms.Button();
            this.Main_Btn_EditAction = new System.Windows.Forms.Button();
            this.Main_Btn_DeleteAction = new System.Windows.Forms.Button();
            this.Main_Btn_MoveActionUp = new System.Windows.Forms.Button();
            this.Main_Btn_MoveActionDown = new System.Windows.Forms.Button();
            this.Main_Btn_CopyAction = new System.Windows.Forms.Button();
            this.Main_Btn_PasteAction = new System.Windows.Forms.Button();
            this.Main_Btn_AddComment = new System.Windows.Forms.Button();
            this.Main_Btn_Variables = new System.Windows.Forms.Button();
            this.Main_Btn_GDEScript = new System.Windows.Forms.Button();
            this.Main_Dialog_SaveProject = new System.Windows.Forms.SaveFileDialog();
            this.Main_Dialog_OpenProject = new System.Windows.Forms.OpenFileDialog();
            this.Main_Dialog_DebugSaveFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.Main_MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_MenuStrip
            // 
            this.Main_MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Main_Menu_File, this.Main_Menu_Object, this.Main_Menu_Project });
            this.Main_MenuStrip.Name = "Main_MenuStrip";
            // 
            // Main_Menu_File
            // 
            this.Main_Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Main_Menu_New, this.Main_Menu_Open, this.Main_Menu_Save, this.Main_Menu_Exit });
            this.Main_Menu_File.Name = "Main_Menu_File";
            this.Main_Menu_File.Text = "File";
            // 
            // Main_Menu_New
            // 
            this.Main_Menu_New.Name = "Main_Menu_New";
            this.Main_Menu_New.Text = "New Project...";
            this.Main_Menu_New.Click += new System.EventHandler(this.Main_Menu_New_Click);
            // 
            // Main_Menu_Open
            // 
            this.Main_Menu_Open.Name = "Main_Menu_Open";
            this.Main_Menu_Open.Text = "Open Project...";
            this.Main_Menu_Open.Click += new System.EventHandler(this.Main_Menu_Open_Click);
            // 
            // Main_Menu_Save
            // 
            this.Main_Menu_Save.Name = "Main_Menu_Save";
            this.Main_Menu_Save.Text = "Save Project";
            this.Main_Menu_Save.Click += new System.EventHandler(this.Main_Menu_Save_Click);
            // 
            // Main_Menu_Exit
            // 
            this.Main_Menu_Exit.Name = "Main_Menu_Exit";
            this.Main_Menu_Exit.Text = "Exit";
            this.Main_Menu_Exit.Click += new System.EventHandler(this.Main_Menu_Exit_Click);
            // 
            // Main_Menu_Object
            // 
            this.Main_Menu_Object.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Main_Menu_NewObject, this.Main_Menu_NewFolder, this.Main_Menu_Rename, this.Main_Menu_Delete, this.Main_Menu_MoveUp, this.Main_Menu_MoveDown, this.Main_Menu_Copy, this.Main_Menu_Paste, this.Main_Menu_SetInit });
            this.Main_Menu_Object.Name = "Main_Menu_Object";
            this.Main_Menu_Object.Text = "Object";
            // 
            // Main_Menu_NewObject
            // 
            this.Main_Menu_NewObject.Name = "Main_Menu_NewObject";
            this.Main_Menu_NewObject.Text = "New Object...";
            this.Main_Menu_NewObject.Click += new System.EventHandler(this.Main_Menu_NewObject_Click);
            // 
            // Main_Menu_NewFolder
            // 
            this.Main_Menu_NewFolder.Name = "Main_Menu_NewFolder";
            this.Main_Menu_NewFolder.Text = "New Folder...";
            this.Main_Menu_NewFolder.Click += new System.EventHandler(this.Main_Menu_NewFolder_Click);
            // 
            // Main_Menu_Rename
            // 
            this.Main_Menu_Rename.Name = "Main_Menu_Rename";
            this.Main_Menu_Rename.Text = "Rename Folder";
            this.Main_Menu_Rename.Click += new System.EventHandler(this.Main_Menu_Rename_Click);
            // 
            // Main_Menu_Delete
            // 
            this.Main_Menu_Delete.Name = "Main_Menu_Delete";
            this.Main_Menu_Delete.Text = "Delete";
            this.Main_Menu_Delete.Click += new System.EventHandler(this.Main_Menu_Delete_Click);
            // 
            // Main_Menu_MoveUp
            // 
            this.Main_Menu_MoveUp.Name = "Main_Menu_MoveUp";
            this.Main_Menu_MoveUp.Text = "Move Up";
            this.Main_Menu_MoveUp.Click += new System.EventHandler(this.Main_Menu_MoveUp_Click);
            // 
            // Main_Menu_MoveDown
            // 
            this.Main_Menu_MoveDown.Name = "Main_Menu_MoveDown";
            this.Main_Menu_MoveDown.Text = "Move Down";
            this.Main_Menu_MoveDown.Click += new System.EventHandler(this.Main_Menu_MoveDown_Click);
            // 
            // Main_Menu_Copy
            // 
            this.Main_Menu_Copy.Name = "Main_Menu_Copy";
            this.Main_Menu_Copy.Text = "Copy";
            this.Main_Menu_Copy.Click += new System.EventHandler(this.Main_Menu_Copy_Click);
            // 
            // Main_Menu_Paste
            // 
            this.Main_Menu_Paste.Name = "Main_Menu_Paste";
            this.Main_Menu_Paste.Text = "Paste";
            this.Main_Menu_Paste.Click += new System.EventHandler(this.Main_Menu_Paste_Click);
            // 
            // Main_Menu_SetInit
            // 
            this.Main_Menu_SetInit.Name = "Main_Menu_SetInit";
            this.Main_Menu_SetInit.Text = "Set As Init Object";
            this.Main_Menu_SetInit.Click += new System.EventHandler(this.Main_Menu_SetInit_Click);
            // 
            // Main_Menu_Project
            // 
            this.Main_Menu_Project.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Main_Menu_GlobalVariables, this.Main_Menu_DebugSaveFolder, this.Main_Menu_Build, this.Main_Menu_DebugRun });
            this.Main_Menu_Project.Name = "Main_Menu_Project";
            this.Main_Menu_Project.Text = "Project";
            // 
            // Main_Menu_GlobalVariables
            // 
            this.Main_Menu_GlobalVariables.Name = "Main_Menu_GlobalVariables";
            this.Main_Menu_GlobalVariables.Text = "Global Variables...";
            this.Main_Menu_GlobalVariables.Click += new System.EventHandler(this.Main_Menu_GlobalVariables_Click);
            // 
            // Main_Menu_DebugSaveFolder
            // 
            this.Main_Menu_DebugSaveFolder.Name = "Main_Menu_DebugSaveFolder";
            this.Main_Menu_DebugSaveFolder.Text = "Debug Save Folder...";
            this.Main_Menu_DebugSaveFolder.Click += new System.EventHandler(this.Main_Menu_DebugSaveFolder_Click);
            // 
            // Main_Menu_Build
            // 
            this.Main_Menu_Build.Name = "Main_Menu_Build";
            this.Main_Menu_Build.Text = "Build...";
            this.Main_Menu_Build.Click += new System.EventHandler(this.Main_Menu_Build_Click);
            // 
            // Main_Menu_DebugRun
            // 
            this.Main_Menu_DebugRun.Name = "Main_Menu_DebugRun";
            this.Main_Menu_DebugRun.Text = "Debug Run";
            this.Main_Menu_DebugRun.Click += new System.EventHandler(this.Main_Menu_DebugRun_Click);
            // 
            // Main_Tree
            // 
            this.Main_Tree.HideSelection = false;
            this.Main_Tree.LabelEdit = true;
            this.Main_Tree.Location = new System.Drawing.Point(12, 48);
            this.Main_Tree.Name = "Main_Tree";
            this.Main_Tree.Size = new System.Drawing.Size(260, 420);
            this.Main_Tree.TabIndex = 0;
            this.Main_Tree.Nodes.Add(new System.Windows.Forms.TreeNode("Game Objects") { Name = "RootNode" });
            this.Main_Tree.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Main_Tree_BeforeLabelEdit);
            this.Main_Tree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Main_Tree_AfterLabelEdit);
            this.Main_Tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Main_Tree_AfterSelect);
            // 
            // Main_Label_Init
            // 
            this.Main_Label_Init.AutoSize = true;
            this.Main_Label_Init.Location = new System.Drawing.Point(12, 30);
            this.Main_Label_Init.Name = "Main_Label_Init";
            this.Main_Label_Init.Size = new System.Drawing.Size(100, 13);
            this.Main_Label_Init.TabIndex = 1;
            this.Main_Label_Init.Text = "Init object: none";
            // 
            // Main_Label_Event
            // 
            this.Main_Label_Event.AutoSize = true;
            this.Main_Label_Event.Location = new System.Drawing.Point(284, 30);
            this.Main_Label_Event.Name = "Main_Label_Event";
            this.Main_Label_Event.Size = new System.Drawing.Size(38, 13);
            this.Main_Label_Event.TabIndex = 2;
            this.Main_Label_Event.Text = "Event:";
            // 
            // Main_DD_Event
            // 
            this.Main_DD_Event.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Main_DD_Event.Items.AddRange(new object[] {
            "Creation",
            "Destruction",
            "Periodical",
            "Collision",
            "Up Pressed",
            "Down Pressed",
            "Left Pressed",
            "Right Pressed",
            "Button 1 Pressed",
            "Button 2 Pressed",
            "Button 3 Pressed",
            "Button 4 Pressed",
            "Button 5 Pressed",
            "Up Released",
            "Down Released",
            "Left Released",
            "Right Released",
            "Button 1 Released",
            "Button 2 Released",
            "Button 3 Released",
            "Button 4 Released",
            "Button 5 Released",
            "Up Held",
            "Down Held",
            "Left Held",
            "Right Held",
            "Button 1 Held",
            "Button 2 Held",
            "Button 3 Held",
            "Button 4 Held",
            "Button 5 Held",
            "Audio Finished"});
            this.Main_DD_Event.Location = new System.Drawing.Point(284, 48);
            this.Main_DD_Event.Name = "Main_DD_Event";
            this.Main_DD_Event.Size = new System.Drawing.Size(300, 21);
            this.Main_DD_Event.TabIndex = 3;
            this.Main_DD_Event.SelectedIndexChanged += new System.EventHandler(this.Main_DD_Event_SelectedIndexChanged);
            // 
            // Main_List_Actions
            // 
            this.Main_List_Actions.HorizontalScrollbar = true;
            this.Main_List_Actions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.Main_List_Actions.Location = new System.Drawing.Point(284, 75);
            this.Main_List_Actions.Name = "Main_List_Actions";
            this.Main_List_Actions.Size = new System.Drawing.Size(300, 394);
            this.Main_List_Actions.TabIndex = 4;
            // 
            // Main_Label_UsedEvents
            // 
            this.Main_Label_UsedEvents.AutoSize = true;
            this.Main_Label_UsedEvents.Location = new System.Drawing.Point(596, 30);
            this.Main_Label_UsedEvents.Name = "Main_Label_UsedEvents";
            this.Main_Label_UsedEvents.Size = new System.Drawing.Size(70, 13);
            this.Main_Label_UsedEvents.TabIndex = 5;
            this.Main_Label_UsedEvents.Text = "Used events:";
            // 
            // Main_List_UsedEvents
            // 
            this.Main_List_UsedEvents.Location = new System.Drawing.Point(596, 48);
            this.Main_List_UsedEvents.Name = "Main_List_UsedEvents";
            this.Main_List_UsedEvents.Size = new System.Drawing.Size(130, 160);
            this.Main_List_UsedEvents.TabIndex = 6;
            this.Main_List_UsedEvents.SelectedIndexChanged += new System.EventHandler(this.Main_List_UsedEvents_SelectedIndexChanged);
            // 
            // Main_Btn_AddAction
            // 
            this.Main_Btn_AddAction.Location = new System.Drawing.Point(596, 214);
            this.Main_Btn_AddAction.Name = "Main_Btn_AddAction";
            this.Main_Btn_AddAction.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_AddAction.TabIndex = 7;
            this.Main_Btn_AddAction.Text = "Add Action";
            this.Main_Btn_AddAction.UseVisualStyleBackColor = true;
            this.Main_Btn_AddAction.Click += new System.EventHandler(this.Main_Btn_AddAction_Click);
            // 
            // Main_Btn_EditAction
            // 
            this.Main_Btn_EditAction.Location = new System.Drawing.Point(596, 240);
            this.Main_Btn_EditAction.Name = "Main_Btn_EditAction";
            this.Main_Btn_EditAction.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_EditAction.TabIndex = 8;
            this.Main_Btn_EditAction.Text = "Edit Action";
            this.Main_Btn_EditAction.UseVisualStyleBackColor = true;
            this.Main_Btn_EditAction.Click += new System.EventHandler(this.Main_Btn_EditAction_Click);
            // 
            // Main_Btn_DeleteAction
            // 
            this.Main_Btn_DeleteAction.Location = new System.Drawing.Point(596, 266);
            this.Main_Btn_DeleteAction.Name = "Main_Btn_DeleteAction";
            this.Main_Btn_DeleteAction.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_DeleteAction.TabIndex = 9;
            this.Main_Btn_DeleteAction.Text = "Delete Action";
            this.Main_Btn_DeleteAction.UseVisualStyleBackColor = true;
            this.Main_Btn_DeleteAction.Click += new System.EventHandler(this.Main_Btn_DeleteAction_Click);
            // 
            // Main_Btn_MoveActionUp
            // 
            this.Main_Btn_MoveActionUp.Location = new System.Drawing.Point(596, 292);
            this.Main_Btn_MoveActionUp.Name = "Main_Btn_MoveActionUp";
            this.Main_Btn_MoveActionUp.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_MoveActionUp.TabIndex = 10;
            this.Main_Btn_MoveActionUp.Text = "Move Up";
            this.Main_Btn_MoveActionUp.UseVisualStyleBackColor = true;
            this.Main_Btn_MoveActionUp.Click += new System.EventHandler(this.Main_Btn_MoveActionUp_Click);
            // 
            // Main_Btn_MoveActionDown
            // 
            this.Main_Btn_MoveActionDown.Location = new System.Drawing.Point(596, 318);
            this.Main_Btn_MoveActionDown.Name = "Main_Btn_MoveActionDown";
            this.Main_Btn_MoveActionDown.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_MoveActionDown.TabIndex = 11;
            this.Main_Btn_MoveActionDown.Text = "Move Down";
            this.Main_Btn_MoveActionDown.UseVisualStyleBackColor = true;
            this.Main_Btn_MoveActionDown.Click += new System.EventHandler(this.Main_Btn_MoveActionDown_Click);
            // 
            // Main_Btn_CopyAction
            // 
            this.Main_Btn_CopyAction.Location = new System.Drawing.Point(596, 344);
            this.Main_Btn_CopyAction.Name = "Main_Btn_CopyAction";
            this.Main_Btn_CopyAction.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_CopyAction.TabIndex = 12;
            this.Main_Btn_CopyAction.Text = "Copy Actions";
            this.Main_Btn_CopyAction.UseVisualStyleBackColor = true;
            this.Main_Btn_CopyAction.Click += new System.EventHandler(this.Main_Btn_CopyAction_Click);
            // 
            // Main_Btn_PasteAction
            // 
            this.Main_Btn_PasteAction.Location = new System.Drawing.Point(596, 370);
            this.Main_Btn_PasteAction.Name = "Main_Btn_PasteAction";
            this.Main_Btn_PasteAction.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_PasteAction.TabIndex = 13;
            this.Main_Btn_PasteAction.Text = "Paste Actions";
            this.Main_Btn_PasteAction.UseVisualStyleBackColor = true;
            this.Main_Btn_PasteAction.Click += new System.EventHandler(this.Main_Btn_PasteAction_Click);
            // 
            // Main_Btn_AddComment
            // 
            this.Main_Btn_AddComment.Location = new System.Drawing.Point(596, 396);
            this.Main_Btn_AddComment.Name = "Main_Btn_AddComment";
            this.Main_Btn_AddComment.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_AddComment.TabIndex = 14;
            this.Main_Btn_AddComment.Text = "Add Comment";
            this.Main_Btn_AddComment.UseVisualStyleBackColor = true;
            this.Main_Btn_AddComment.Click += new System.EventHandler(this.Main_Btn_AddComment_Click);
            // 
            // Main_Btn_Variables
            // 
            this.Main_Btn_Variables.Location = new System.Drawing.Point(596, 422);
            this.Main_Btn_Variables.Name = "Main_Btn_Variables";
            this.Main_Btn_Variables.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_Variables.TabIndex = 15;
            this.Main_Btn_Variables.Text = "Variables";
            this.Main_Btn_Variables.UseVisualStyleBackColor = true;
            this.Main_Btn_Variables.Click += new System.EventHandler(this.Main_Btn_Variables_Click);
            // 
            // Main_Btn_GDEScript
            // 
            this.Main_Btn_GDEScript.Location = new System.Drawing.Point(596, 448);
            this.Main_Btn_GDEScript.Name = "Main_Btn_GDEScript";
            this.Main_Btn_GDEScript.Size = new System.Drawing.Size(130, 23);
            this.Main_Btn_GDEScript.TabIndex = 16;
            this.Main_Btn_GDEScript.Text = "GDE Script";
            this.Main_Btn_GDEScript.UseVisualStyleBackColor = true;
            this.Main_Btn_GDEScript.Click += new System.EventHandler(this.Main_Btn_GDEScript_Click);
            // 
            // Main_Dialog_SaveProject
            // 
            this.Main_Dialog_SaveProject.Filter = "Project files (*.xml)|*.xml";
            // 
            // Main_Dialog_OpenProject
            // 
            this.Main_Dialog_OpenProject.Filter = "Project files (*.xml)|*.xml";
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(738, 481);
            this.Controls.Add(this.Main_Tree);
            this.Controls.Add(this.Main_Label_Init);
            this.Controls.Add(this.Main_Label_Event);
            this.Controls.Add(this.Main_DD_Event);
            this.Controls.Add(this.Main_List_Actions);
            this.Controls.Add(this.Main_Label_UsedEvents);
            this.Controls.Add(this.Main_List_UsedEvents);
            this.Controls.Add(this.Main_Btn_AddAction);
            this.Controls.Add(this.Main_Btn_EditAction);
            this.Controls.Add(this.Main_Btn_DeleteAction);
            this.Controls.Add(this.Main_Btn_MoveActionUp);
            this.Controls.Add(this.Main_Btn_MoveActionDown);
            this.Controls.Add(this.Main_Btn_CopyAction);
            this.Controls.Add(this.Main_Btn_PasteAction);
            this.Controls.Add(this.Main_Btn_AddComment);
            this.Controls.Add(this.Main_Btn_Variables);
            this.Controls.Add(this.Main_Btn_GDEScript);
            this.Controls.Add(this.Main_MenuStrip);
            this.MainMenuStrip = this.Main_MenuStrip;
            this.Name = "Form_Main";
            this.Text = "AldeMex";
            this.Main_MenuStrip.ResumeLayout(false);
            this.Main_MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.MenuStrip Main_MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_File;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_New;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Open;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Save;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Exit;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Object;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_NewObject;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_NewFolder;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Rename;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Delete;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_MoveUp;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_MoveDown;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Copy;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Paste;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_SetInit;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Project;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_GlobalVariables;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_DebugSaveFolder;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_Build;
        private System.Windows.Forms.ToolStripMenuItem Main_Menu_DebugRun;
        private System.Windows.Forms.TreeView Main_Tree;
        private System.Windows.Forms.Label Main_Label_Init;
        private System.Windows.Forms.Label Main_Label_Event;
        private System.Windows.Forms.ComboBox Main_DD_Event;
        private System.Windows.Forms.ListBox Main_List_Actions;
        private System.Windows.Forms.Label Main_Label_UsedEvents;
        private System.Windows.Forms.ListBox Main_List_UsedEvents;
        private System.Windows.Forms.Button Main_Btn_AddAction;
        private System.Windows.Forms.Button Main_Btn_EditAction;
        private System.Windows.Forms.Button Main_Btn_DeleteAction;
        private System.Windows.Forms.Button Main_Btn_MoveActionUp;
        private System.Windows.Forms.Button Main_Btn_MoveActionDown;
        private System.Windows.Forms.Button Main_Btn_CopyAction;
        private System.Windows.Forms.Button Main_Btn_PasteAction;
        private System.Windows.Forms.Button Main_Btn_AddComment;
        private System.Windows.Forms.Button Main_Btn_Variables;
        private System.Windows.Forms.Button Main_Btn_GDEScript;
        private System.Windows.Forms.SaveFileDialog Main_Dialog_SaveProject;
        private System.Windows.Forms.OpenFileDialog Main_Dialog_OpenProject;
        private System.Windows.Forms.FolderBrowserDialog Main_Dialog_DebugSaveFolder;
    }
}

namespace AldeMex
{
    partial class Form_NewGameObject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_NewGameObject));
            this.label1 = new System.Windows.Forms.Label();
            this.NGO_TF_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NGO_TF_X = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NGO_TF_Y = new System.Windows.Forms.TextBox();
            this.NGO_TF_Z = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NGO_TF_BX = new System.Windows.Forms.TextBox();
            this.NGO_TF_BY = new System.Windows.Forms.TextBox();
            this.NGO_TF_BZ = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NGO_TF_Delay = new System.Windows.Forms.TextBox();
            this.NGO_Btn_EditVariables = new System.Windows.Forms.Button();
            this.NGO_CB_LoopAudio = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.NGO_List_Actions = new System.Windows.Forms.ListBox();
            this.NewGO_ActionRCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NGO_MenuItem_EditAction = new System.Windows.Forms.ToolStripMenuItem();
            this.NGO_MenuItem_DeleteAction = new System.Windows.Forms.ToolStripMenuItem();
            this.NGO_MenuItem_CopyAction = new System.Windows.Forms.ToolStripMenuItem();
            this.NGO_MenuItem_PasteAction = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.NGO_DD_Event = new System.Windows.Forms.ComboBox();
            this.NGO_List_UsedEvents = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NGO_Btn_AddAction = new System.Windows.Forms.Button();
            this.NGO_Btn_DeleteAction = new System.Windows.Forms.Button();
            this.NGO_Btn_MoveActionUp = new System.Windows.Forms.Button();
            this.NGO_Btn_MoveActionDown = new System.Windows.Forms.Button();
            this.NGO_Btn_Submit = new System.Windows.Forms.Button();
            this.NGO_Btn_Cancel = new System.Windows.Forms.Button();
            this.NGO_btn_AddComment = new System.Windows.Forms.Button();
            this.NGO_btn_GDEScript = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.NewGO_ActionRCMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // NGO_TF_Name
            // 
            this.NGO_TF_Name.Location = new System.Drawing.Point(56, 6);
            this.NGO_TF_Name.Name = "NGO_TF_Name";
            this.NGO_TF_Name.Size = new System.Drawing.Size(148, 20);
            this.NGO_TF_Name.TabIndex = 1;
            this.NGO_TF_Name.Enter += new System.EventHandler(this.NGO_TF_Name_Enter);
            this.NGO_TF_Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_Name_KeyDown);
            this.NGO_TF_Name.Leave += new System.EventHandler(this.NGO_TF_Name_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "X:";
            // 
            // NGO_TF_X
            // 
            this.NGO_TF_X.Location = new System.Drawing.Point(35, 39);
            this.NGO_TF_X.Name = "NGO_TF_X";
            this.NGO_TF_X.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_X.TabIndex = 3;
            this.NGO_TF_X.Enter += new System.EventHandler(this.NGO_TF_X_Enter);
            this.NGO_TF_X.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_X_KeyDown);
            this.NGO_TF_X.Leave += new System.EventHandler(this.NGO_TF_X_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Y:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Z:";
            // 
            // NGO_TF_Y
            // 
            this.NGO_TF_Y.Location = new System.Drawing.Point(35, 65);
            this.NGO_TF_Y.Name = "NGO_TF_Y";
            this.NGO_TF_Y.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_Y.TabIndex = 5;
            this.NGO_TF_Y.Enter += new System.EventHandler(this.NGO_TF_Y_Enter);
            this.NGO_TF_Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_Y_KeyDown);
            this.NGO_TF_Y.Leave += new System.EventHandler(this.NGO_TF_Y_Leave);
            // 
            // NGO_TF_Z
            // 
            this.NGO_TF_Z.Location = new System.Drawing.Point(35, 91);
            this.NGO_TF_Z.Name = "NGO_TF_Z";
            this.NGO_TF_Z.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_Z.TabIndex = 7;
            this.NGO_TF_Z.Enter += new System.EventHandler(this.NGO_TF_Z_Enter);
            this.NGO_TF_Z.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_Z_KeyDown);
            this.NGO_TF_Z.Leave += new System.EventHandler(this.NGO_TF_Z_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(119, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "BX:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(119, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "BY:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(119, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "BZ:";
            // 
            // NGO_TF_BX
            // 
            this.NGO_TF_BX.Location = new System.Drawing.Point(149, 39);
            this.NGO_TF_BX.Name = "NGO_TF_BX";
            this.NGO_TF_BX.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_BX.TabIndex = 9;
            this.NGO_TF_BX.Enter += new System.EventHandler(this.NGO_TF_BX_Enter);
            this.NGO_TF_BX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_BX_KeyDown);
            this.NGO_TF_BX.Leave += new System.EventHandler(this.NGO_TF_BX_Leave);
            // 
            // NGO_TF_BY
            // 
            this.NGO_TF_BY.Location = new System.Drawing.Point(149, 65);
            this.NGO_TF_BY.Name = "NGO_TF_BY";
            this.NGO_TF_BY.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_BY.TabIndex = 11;
            this.NGO_TF_BY.Enter += new System.EventHandler(this.NGO_TF_BY_Enter);
            this.NGO_TF_BY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_BY_KeyDown);
            this.NGO_TF_BY.Leave += new System.EventHandler(this.NGO_TF_BY_Leave);
            // 
            // NGO_TF_BZ
            // 
            this.NGO_TF_BZ.Location = new System.Drawing.Point(149, 91);
            this.NGO_TF_BZ.Name = "NGO_TF_BZ";
            this.NGO_TF_BZ.Size = new System.Drawing.Size(55, 20);
            this.NGO_TF_BZ.TabIndex = 13;
            this.NGO_TF_BZ.Enter += new System.EventHandler(this.NGO_TF_BZ_Enter);
            this.NGO_TF_BZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_BZ_KeyDown);
            this.NGO_TF_BZ.Leave += new System.EventHandler(this.NGO_TF_BZ_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(13, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Delay:";
            // 
            // NGO_TF_Delay
            // 
            this.NGO_TF_Delay.Location = new System.Drawing.Point(48, 121);
            this.NGO_TF_Delay.Name = "NGO_TF_Delay";
            this.NGO_TF_Delay.Size = new System.Drawing.Size(75, 20);
            this.NGO_TF_Delay.TabIndex = 15;
            this.NGO_TF_Delay.Enter += new System.EventHandler(this.NGO_TF_Delay_Enter);
            this.NGO_TF_Delay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_TF_Delay_KeyDown);
            this.NGO_TF_Delay.Leave += new System.EventHandler(this.NGO_TF_Delay_Leave);
            // 
            // NGO_Btn_EditVariables
            // 
            this.NGO_Btn_EditVariables.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_Btn_EditVariables.Location = new System.Drawing.Point(129, 121);
            this.NGO_Btn_EditVariables.Name = "NGO_Btn_EditVariables";
            this.NGO_Btn_EditVariables.Size = new System.Drawing.Size(75, 22);
            this.NGO_Btn_EditVariables.TabIndex = 17;
            this.NGO_Btn_EditVariables.Text = "Variables";
            this.NGO_Btn_EditVariables.UseVisualStyleBackColor = false;
            this.NGO_Btn_EditVariables.Click += new System.EventHandler(this.NGO_Btn_EditVariables_Click);
            // 
            // NGO_CB_LoopAudio
            // 
            this.NGO_CB_LoopAudio.AutoSize = true;
            this.NGO_CB_LoopAudio.BackColor = System.Drawing.Color.Transparent;
            this.NGO_CB_LoopAudio.Location = new System.Drawing.Point(15, 147);
            this.NGO_CB_LoopAudio.Name = "NGO_CB_LoopAudio";
            this.NGO_CB_LoopAudio.Size = new System.Drawing.Size(80, 17);
            this.NGO_CB_LoopAudio.TabIndex = 16;
            this.NGO_CB_LoopAudio.Text = "Loop Audio";
            this.NGO_CB_LoopAudio.UseVisualStyleBackColor = false;
            this.NGO_CB_LoopAudio.Enter += new System.EventHandler(this.NGO_CB_LoopAudio_Enter);
            this.NGO_CB_LoopAudio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_CB_LoopAudio_KeyDown);
            this.NGO_CB_LoopAudio.Leave += new System.EventHandler(this.NGO_CB_LoopAudio_Leave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 183);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(351, 30);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // NGO_List_Actions
            // 
            this.NGO_List_Actions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NGO_List_Actions.ContextMenuStrip = this.NewGO_ActionRCMenu;
            this.NGO_List_Actions.FormattingEnabled = true;
            this.NGO_List_Actions.Location = new System.Drawing.Point(122, 212);
            this.NGO_List_Actions.Name = "NGO_List_Actions";
            this.NGO_List_Actions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.NGO_List_Actions.Size = new System.Drawing.Size(761, 420);
            this.NGO_List_Actions.TabIndex = 22;
            this.NGO_List_Actions.Enter += new System.EventHandler(this.NGO_List_Actions_Enter);
            this.NGO_List_Actions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_List_Actions_KeyDown);
            this.NGO_List_Actions.Leave += new System.EventHandler(this.NGO_List_Actions_Leave);
            // 
            // NewGO_ActionRCMenu
            // 
            this.NewGO_ActionRCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NGO_MenuItem_EditAction,
            this.NGO_MenuItem_DeleteAction,
            this.NGO_MenuItem_CopyAction,
            this.NGO_MenuItem_PasteAction});
            this.NewGO_ActionRCMenu.Name = "NewGO_ActionRCMenu";
            this.NewGO_ActionRCMenu.Size = new System.Drawing.Size(146, 92);
            // 
            // NGO_MenuItem_EditAction
            // 
            this.NGO_MenuItem_EditAction.Name = "NGO_MenuItem_EditAction";
            this.NGO_MenuItem_EditAction.Size = new System.Drawing.Size(145, 22);
            this.NGO_MenuItem_EditAction.Text = "Edit Action";
            this.NGO_MenuItem_EditAction.Click += new System.EventHandler(this.NGO_MenuItem_EditAction_Click);
            // 
            // NGO_MenuItem_DeleteAction
            // 
            this.NGO_MenuItem_DeleteAction.Name = "NGO_MenuItem_DeleteAction";
            this.NGO_MenuItem_DeleteAction.Size = new System.Drawing.Size(145, 22);
            this.NGO_MenuItem_DeleteAction.Text = "Delete Action";
            this.NGO_MenuItem_DeleteAction.Click += new System.EventHandler(this.NGO_MenuItem_DeleteAction_Click);
            // 
            // NGO_MenuItem_CopyAction
            // 
            this.NGO_MenuItem_CopyAction.Name = "NGO_MenuItem_CopyAction";
            this.NGO_MenuItem_CopyAction.Size = new System.Drawing.Size(145, 22);
            this.NGO_MenuItem_CopyAction.Text = "Copy Actions";
            this.NGO_MenuItem_CopyAction.Click += new System.EventHandler(this.NGO_MenuItem_CopyAction_Click);
            // 
            // NGO_MenuItem_PasteAction
            // 
            this.NGO_MenuItem_PasteAction.Name = "NGO_MenuItem_PasteAction";
            this.NGO_MenuItem_PasteAction.Size = new System.Drawing.Size(145, 22);
            this.NGO_MenuItem_PasteAction.Text = "Paste Actions";
            this.NGO_MenuItem_PasteAction.Click += new System.EventHandler(this.NGO_MenuItem_PasteAction_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(143, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "Event";
            // 
            // NGO_DD_Event
            // 
            this.NGO_DD_Event.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NGO_DD_Event.FormattingEnabled = true;
            this.NGO_DD_Event.Items.AddRange(new object[] {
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
            this.NGO_DD_Event.Location = new System.Drawing.Point(196, 187);
            this.NGO_DD_Event.Name = "NGO_DD_Event";
            this.NGO_DD_Event.Size = new System.Drawing.Size(148, 21);
            this.NGO_DD_Event.TabIndex = 21;
            this.NGO_DD_Event.SelectedIndexChanged += new System.EventHandler(this.NGO_DD_Event_SelectedIndexChanged);
            this.NGO_DD_Event.Enter += new System.EventHandler(this.NGO_DD_Event_Enter);
            this.NGO_DD_Event.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_DD_Event_KeyDown);
            this.NGO_DD_Event.Leave += new System.EventHandler(this.NGO_DD_Event_Leave);
            // 
            // NGO_List_UsedEvents
            // 
            this.NGO_List_UsedEvents.FormattingEnabled = true;
            this.NGO_List_UsedEvents.Location = new System.Drawing.Point(3, 212);
            this.NGO_List_UsedEvents.Name = "NGO_List_UsedEvents";
            this.NGO_List_UsedEvents.Size = new System.Drawing.Size(120, 420);
            this.NGO_List_UsedEvents.TabIndex = 19;
            this.NGO_List_UsedEvents.SelectedIndexChanged += new System.EventHandler(this.NGO_List_UsedEvents_SelectedIndexChanged);
            this.NGO_List_UsedEvents.Enter += new System.EventHandler(this.NGO_List_UsedEvents_Enter);
            this.NGO_List_UsedEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_List_UsedEvents_KeyDown);
            this.NGO_List_UsedEvents.Leave += new System.EventHandler(this.NGO_List_UsedEvents_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(22, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 15);
            this.label10.TabIndex = 18;
            this.label10.Text = "Used Events";
            // 
            // NGO_Btn_AddAction
            // 
            this.NGO_Btn_AddAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_Btn_AddAction.Location = new System.Drawing.Point(376, 157);
            this.NGO_Btn_AddAction.Name = "NGO_Btn_AddAction";
            this.NGO_Btn_AddAction.Size = new System.Drawing.Size(85, 23);
            this.NGO_Btn_AddAction.TabIndex = 23;
            this.NGO_Btn_AddAction.Text = "Add Action";
            this.NGO_Btn_AddAction.UseVisualStyleBackColor = false;
            this.NGO_Btn_AddAction.Click += new System.EventHandler(this.NGO_Btn_AddAction_Click);
            this.NGO_Btn_AddAction.Enter += new System.EventHandler(this.NGO_Btn_AddAction_Enter);
            this.NGO_Btn_AddAction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_AddAction_KeyDown);
            this.NGO_Btn_AddAction.Leave += new System.EventHandler(this.NGO_Btn_AddAction_Leave);
            // 
            // NGO_Btn_DeleteAction
            // 
            this.NGO_Btn_DeleteAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_Btn_DeleteAction.Location = new System.Drawing.Point(376, 186);
            this.NGO_Btn_DeleteAction.Name = "NGO_Btn_DeleteAction";
            this.NGO_Btn_DeleteAction.Size = new System.Drawing.Size(85, 23);
            this.NGO_Btn_DeleteAction.TabIndex = 24;
            this.NGO_Btn_DeleteAction.Text = "Delete Action";
            this.NGO_Btn_DeleteAction.UseVisualStyleBackColor = false;
            this.NGO_Btn_DeleteAction.Click += new System.EventHandler(this.NGO_Btn_DeleteAction_Click);
            this.NGO_Btn_DeleteAction.Enter += new System.EventHandler(this.NGO_Btn_DeleteAction_Enter);
            this.NGO_Btn_DeleteAction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_DeleteAction_KeyDown);
            this.NGO_Btn_DeleteAction.Leave += new System.EventHandler(this.NGO_Btn_DeleteAction_Leave);
            // 
            // NGO_Btn_MoveActionUp
            // 
            this.NGO_Btn_MoveActionUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_Btn_MoveActionUp.Location = new System.Drawing.Point(483, 157);
            this.NGO_Btn_MoveActionUp.Name = "NGO_Btn_MoveActionUp";
            this.NGO_Btn_MoveActionUp.Size = new System.Drawing.Size(110, 23);
            this.NGO_Btn_MoveActionUp.TabIndex = 25;
            this.NGO_Btn_MoveActionUp.Text = "Move Action Up";
            this.NGO_Btn_MoveActionUp.UseVisualStyleBackColor = false;
            this.NGO_Btn_MoveActionUp.Click += new System.EventHandler(this.NGO_Btn_MoveActionUp_Click);
            this.NGO_Btn_MoveActionUp.Enter += new System.EventHandler(this.NGO_Btn_MoveActionUp_Enter);
            this.NGO_Btn_MoveActionUp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_MoveActionUp_KeyDown);
            this.NGO_Btn_MoveActionUp.Leave += new System.EventHandler(this.NGO_Btn_MoveActionUp_Leave);
            // 
            // NGO_Btn_MoveActionDown
            // 
            this.NGO_Btn_MoveActionDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_Btn_MoveActionDown.Location = new System.Drawing.Point(483, 185);
            this.NGO_Btn_MoveActionDown.Name = "NGO_Btn_MoveActionDown";
            this.NGO_Btn_MoveActionDown.Size = new System.Drawing.Size(110, 23);
            this.NGO_Btn_MoveActionDown.TabIndex = 26;
            this.NGO_Btn_MoveActionDown.Text = "Move Action Down";
            this.NGO_Btn_MoveActionDown.UseVisualStyleBackColor = false;
            this.NGO_Btn_MoveActionDown.Click += new System.EventHandler(this.NGO_Btn_MoveActionDown_Click);
            this.NGO_Btn_MoveActionDown.Enter += new System.EventHandler(this.NGO_Btn_MoveActionDown_Enter);
            this.NGO_Btn_MoveActionDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_MoveActionDown_KeyDown);
            this.NGO_Btn_MoveActionDown.Leave += new System.EventHandler(this.NGO_Btn_MoveActionDown_Leave);
            // 
            // NGO_Btn_Submit
            // 
            this.NGO_Btn_Submit.BackColor = System.Drawing.Color.Lime;
            this.NGO_Btn_Submit.Location = new System.Drawing.Point(791, 158);
            this.NGO_Btn_Submit.Name = "NGO_Btn_Submit";
            this.NGO_Btn_Submit.Size = new System.Drawing.Size(79, 51);
            this.NGO_Btn_Submit.TabIndex = 27;
            this.NGO_Btn_Submit.Text = "Submit";
            this.NGO_Btn_Submit.UseVisualStyleBackColor = false;
            this.NGO_Btn_Submit.Click += new System.EventHandler(this.NGO_Btn_Submit_Click);
            this.NGO_Btn_Submit.Enter += new System.EventHandler(this.NGO_Btn_Submit_Enter);
            this.NGO_Btn_Submit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_Submit_KeyDown);
            this.NGO_Btn_Submit.Leave += new System.EventHandler(this.NGO_Btn_Submit_Leave);
            // 
            // NGO_Btn_Cancel
            // 
            this.NGO_Btn_Cancel.Location = new System.Drawing.Point(711, 158);
            this.NGO_Btn_Cancel.Name = "NGO_Btn_Cancel";
            this.NGO_Btn_Cancel.Size = new System.Drawing.Size(74, 51);
            this.NGO_Btn_Cancel.TabIndex = 28;
            this.NGO_Btn_Cancel.Text = "Cancel";
            this.NGO_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NGO_Btn_Cancel.Click += new System.EventHandler(this.NGO_Btn_Cancel_Click);
            this.NGO_Btn_Cancel.Enter += new System.EventHandler(this.NGO_Btn_Cancel_Enter);
            this.NGO_Btn_Cancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_Btn_Cancel_KeyDown);
            this.NGO_Btn_Cancel.Leave += new System.EventHandler(this.NGO_Btn_Cancel_Leave);
            // 
            // NGO_btn_AddComment
            // 
            this.NGO_btn_AddComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_btn_AddComment.Location = new System.Drawing.Point(599, 186);
            this.NGO_btn_AddComment.Name = "NGO_btn_AddComment";
            this.NGO_btn_AddComment.Size = new System.Drawing.Size(106, 23);
            this.NGO_btn_AddComment.TabIndex = 29;
            this.NGO_btn_AddComment.Text = "Add Comment";
            this.NGO_btn_AddComment.UseVisualStyleBackColor = false;
            this.NGO_btn_AddComment.Click += new System.EventHandler(this.NGO_btn_AddComment_Click);
            this.NGO_btn_AddComment.Enter += new System.EventHandler(this.NGO_btn_AddComment_Enter);
            this.NGO_btn_AddComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NGO_btn_AddComment_KeyDown);
            this.NGO_btn_AddComment.Leave += new System.EventHandler(this.NGO_btn_AddComment_Leave);
            // 
            // NGO_btn_GDEScript
            // 
            this.NGO_btn_GDEScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.NGO_btn_GDEScript.Location = new System.Drawing.Point(599, 157);
            this.NGO_btn_GDEScript.Name = "NGO_btn_GDEScript";
            this.NGO_btn_GDEScript.Size = new System.Drawing.Size(106, 23);
            this.NGO_btn_GDEScript.TabIndex = 30;
            this.NGO_btn_GDEScript.Text = "G D E Script";
            this.NGO_btn_GDEScript.UseVisualStyleBackColor = false;
            this.NGO_btn_GDEScript.Click += new System.EventHandler(this.NGO_btn_GDEScript_Click);
            // 
            // Form_NewGameObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(882, 629);
            this.Controls.Add(this.NGO_btn_GDEScript);
            this.Controls.Add(this.NGO_btn_AddComment);
            this.Controls.Add(this.NGO_Btn_Cancel);
            this.Controls.Add(this.NGO_Btn_Submit);
            this.Controls.Add(this.NGO_Btn_MoveActionDown);
            this.Controls.Add(this.NGO_Btn_MoveActionUp);
            this.Controls.Add(this.NGO_Btn_DeleteAction);
            this.Controls.Add(this.NGO_Btn_AddAction);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.NGO_List_UsedEvents);
            this.Controls.Add(this.NGO_DD_Event);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.NGO_List_Actions);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.NGO_CB_LoopAudio);
            this.Controls.Add(this.NGO_Btn_EditVariables);
            this.Controls.Add(this.NGO_TF_Delay);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.NGO_TF_BZ);
            this.Controls.Add(this.NGO_TF_BY);
            this.Controls.Add(this.NGO_TF_BX);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NGO_TF_Z);
            this.Controls.Add(this.NGO_TF_Y);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NGO_TF_X);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NGO_TF_Name);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_NewGameObject";
            this.Text = "New Game Object";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_NewGameObject_FormClosed);
            this.Load += new System.EventHandler(this.Form_NewGameObject_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NewGameObject_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.NewGO_ActionRCMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NGO_TF_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NGO_TF_X;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox NGO_TF_Y;
        private System.Windows.Forms.TextBox NGO_TF_Z;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox NGO_TF_BX;
        private System.Windows.Forms.TextBox NGO_TF_BY;
        private System.Windows.Forms.TextBox NGO_TF_BZ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox NGO_TF_Delay;
        private System.Windows.Forms.Button NGO_Btn_EditVariables;
        private System.Windows.Forms.CheckBox NGO_CB_LoopAudio;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox NGO_List_Actions;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox NGO_DD_Event;
        private System.Windows.Forms.ListBox NGO_List_UsedEvents;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ContextMenuStrip NewGO_ActionRCMenu;
        private System.Windows.Forms.ToolStripMenuItem NGO_MenuItem_EditAction;
        private System.Windows.Forms.ToolStripMenuItem NGO_MenuItem_DeleteAction;
        private System.Windows.Forms.ToolStripMenuItem NGO_MenuItem_CopyAction;
        private System.Windows.Forms.ToolStripMenuItem NGO_MenuItem_PasteAction;
        private System.Windows.Forms.Button NGO_Btn_AddAction;
        private System.Windows.Forms.Button NGO_Btn_DeleteAction;
        private System.Windows.Forms.Button NGO_Btn_MoveActionUp;
        private System.Windows.Forms.Button NGO_Btn_MoveActionDown;
        private System.Windows.Forms.Button NGO_Btn_Submit;
        private System.Windows.Forms.Button NGO_Btn_Cancel;
        private System.Windows.Forms.Button NGO_btn_AddComment;
        private System.Windows.Forms.Button NGO_btn_GDEScript;
    }
}

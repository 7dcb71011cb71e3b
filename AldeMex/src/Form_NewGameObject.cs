/*
 * Drives the dialog that builds a new game object. Load resets the fields to defaults and stores a
 * fresh GameObject in Data.NewGO, which the action handlers then edit through Functions helpers
 * and child dialogs. The event drop-down picks which event's actions are listed, and each change
 * to the actions is followed by Functions.UpdateActionList to redraw both lists. Submit checks the
 * name, copies the text fields onto Data.NewGO and closes with DialogResult.OK, while FormClosed
 * clears Data.EditingNewObject however the form closes. Shortcuts reach the same operations
 * through the form's KeyDown while KeyPreview is on, or through ProcessHotkeys called from the
 * focused control.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_NewGameObject : Form
    {
        public Form_NewGameObject()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Puts every input back to its default (empty name, zeros, loop unchecked) before a new
        /// object is created, so untouched numeric fields still parse on Submit.
        /// </summary>
        private void Form_NewGameObject_Load(object sender, EventArgs e)
        {
            // Selecting index 0 (Creation) raises NGO_DD_Event_SelectedIndexChanged, which
            // refreshes the lists against whatever Data.NewGO holds at this moment, before the new
            // object below exists.
            NGO_DD_Event.SelectedIndex = 0;
            NGO_TF_Name.Text = "";
            NGO_TF_BX.Text = "0";
            NGO_TF_BY.Text = "0";
            NGO_TF_BZ.Text = "0";
            NGO_TF_Delay.Text = "0";
            NGO_TF_X.Text = "0";
            NGO_TF_Y.Text = "0";
            NGO_TF_Z.Text = "0";
            NGO_CB_LoopAudio.Checked = false;

            // The action handlers and Submit all work on this one shared object, and the child
            // dialogs receive it as PassedInGO or Data.EditGO.
            Data.NewGO = new GameObject();

            // Refreshes both lists again now that Data.NewGO is the new object, so they are built
            // from it rather than from the object seen by the selection change above.
            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
        }

        private void NGO_IMG_Submit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the text fields onto Data.NewGO and returns an error flag: false when every field
        /// parsed, true when any parse threw. Fields are written in order, so a failure leaves the
        /// earlier ones already assigned; for example X "5" and Y "abc" sets GOName and X, then Y
        /// throws and the method returns true with Y, Z, BX, BY, BZ, Delay and AudioLoop not yet
        /// written.
        /// </summary>
        private Boolean PopulateNewGOProperties()
        {
            try
            {
                Data.NewGO.GOName = NGO_TF_Name.Text;
                // Int32.Parse throws on empty text, non-digit text or a value outside the int
                // range such as "3000000000", and the catch turns each of these into the error
                // result.
                Data.NewGO.X = Int32.Parse(NGO_TF_X.Text);
                Data.NewGO.Y = Int32.Parse(NGO_TF_Y.Text);
                Data.NewGO.Z = Int32.Parse(NGO_TF_Z.Text);
                Data.NewGO.BX = Int32.Parse(NGO_TF_BX.Text);
                Data.NewGO.BY = Int32.Parse(NGO_TF_BY.Text);
                Data.NewGO.BZ = Int32.Parse(NGO_TF_BZ.Text);
                // float.Parse uses the current culture, so which decimal separator is accepted
                // depends on the system settings.
                Data.NewGO.Delay = float.Parse(NGO_TF_Delay.Text);
                Data.NewGO.AudioLoop = NGO_CB_LoopAudio.Checked;

                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Opens the variable editor modally with IsNewGO set before ShowDialog, the same sequence
        /// Ctrl+M runs in both shortcut handlers.
        /// </summary>
        private void NGO_Btn_EditVariables_Click(object sender, EventArgs e)
        {
            Form_VariableEditor GOVE = new Form_VariableEditor();
            GOVE.IsNewGO = true;
            GOVE.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // explicitly.
            GOVE.Dispose();
        }

        private void NGO_IMG_AddAction_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picking a used event mirrors it into the event drop-down; -1 is skipped because
        /// SelectedItem is null when nothing is selected.
        /// </summary>
        private void NGO_List_UsedEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NGO_List_UsedEvents.SelectedIndex != -1)
            {
                // On a DropDownList combo box, setting Text selects the item with the same text,
                // which raises NGO_DD_Event_SelectedIndexChanged and so redraws the actions for
                // that event.
                NGO_DD_Event.Text = NGO_List_UsedEvents.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Every change of event redraws the action list for the newly chosen event index.
        /// </summary>
        private void NGO_DD_Event_SelectedIndexChanged(object sender, EventArgs e)
        {
            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
        }

        private void NGO_IMG_DeleteAction_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing this flag stops NGO_MenuItem_EditAction_Click from doing anything until the
        /// flag is set again.
        /// </summary>
        private void Form_NewGameObject_FormClosed(object sender, FormClosedEventArgs e)
        {
            Data.EditingNewObject = false;
        }

        /// <summary>
        /// Edits the selected action: its index and the event index go into Data.EditActionIndex
        /// and Data.EditEventID, Data.EditGO is pointed at the new object, and
        /// Functions.SetupEditAction prepares the edit form before it is shown. With several
        /// actions selected, SelectedIndex gives the first one, and the lists are redrawn only when
        /// the edit dialog returns OK.
        /// </summary>
        private void NGO_MenuItem_EditAction_Click(object sender, EventArgs e)
        {
            if (Data.EditingNewObject)
            {
                if (NGO_List_Actions.Items.Count > 0 && NGO_List_Actions.SelectedIndex != -1)
                {
                    int ActionIndex = NGO_List_Actions.SelectedIndex;
                    Data.EditActionIndex = ActionIndex;
                    Data.EditEventID = NGO_DD_Event.SelectedIndex;
                    Form_EditAction FEAction = new Form_EditAction();

                    if (Data.NewGO != null)
                    {
                        Data.EditGO = Data.NewGO;

                        if (NGO_List_Actions.SelectedIndex != -1)
                        {
                            Functions.SetupEditAction(NGO_List_Actions, NGO_DD_Event, Data.NewGO, ActionIndex, FEAction);
                        }
                    }

                    DialogResult DR = FEAction.ShowDialog();

                    if (DR == DialogResult.OK)
                    {
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, false);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes through Functions.RemoveAction, which is handed the drop-down and list
        /// themselves, then redraws; both an event and at least one action must be selected.
        /// </summary>
        private void NGO_MenuItem_DeleteAction_Click(object sender, EventArgs e)
        {
            if (NGO_DD_Event.SelectedIndex != -1)
            {
                if (NGO_List_Actions.SelectedIndex != -1)
                {
                    Functions.RemoveAction(Data.NewGO, NGO_DD_Event, NGO_List_Actions);
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
            }
        }

        /// <summary>
        /// Passes SelectedIndices, so every selected action of the current event is copied as a
        /// group.
        /// </summary>
        private void NGO_MenuItem_CopyAction_Click(object sender, EventArgs e)
        {
            Functions.CopyActions(Data.NewGO, NGO_List_Actions.SelectedIndices, NGO_DD_Event.SelectedIndex);
        }

        /// <summary>
        /// Pastes at the first selected position, or passes -1 when no action is selected, and then
        /// redraws the lists.
        /// </summary>
        private void NGO_MenuItem_PasteAction_Click(object sender, EventArgs e)
        {
            Functions.PasteAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event.SelectedIndex);

            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
        }

        private void NGO_IMG_MoveActionUp_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keys typed while the action list has focus: Delete removes, Ctrl+C copies, Ctrl+V
        /// pastes, Space opens the context menu, and every key is then passed on to ProcessHotkeys.
        /// KeyPreview is off while this list has focus, so the form-level KeyDown does not run as
        /// well.
        /// </summary>
        private void NGO_List_Actions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        Functions.RemoveAction(Data.NewGO, NGO_DD_Event, NGO_List_Actions);
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                    }
                }
            }

            // e.Control is true whenever Ctrl is held, so Ctrl+Shift+C copies too, unlike the
            // ProcessHotkeys shortcuts, which need Ctrl alone.
            if (e.KeyCode == Keys.C && e.Control)
            {
                Functions.CopyActions(Data.NewGO, NGO_List_Actions.SelectedIndices, NGO_DD_Event.SelectedIndex);
            }

            if (e.KeyCode == Keys.V && e.Control)
            {
                Functions.PasteAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event.SelectedIndex);

                Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
            }

            if (e.KeyCode == Keys.Space)
            {
                // Space opens the action context menu, 10 pixels in from the list's top left
                // corner.
                NGO_List_Actions.ContextMenuStrip.Show(NGO_List_Actions, new Point(10, 10));
            }

            // ProcessHotkeys has no C, V, Space or plain Delete cases, so none of the keys above
            // is acted on twice.
            ProcessHotkeys(e);
        }

        /// <summary>
        /// Opens the add-action dialog for the chosen event; the new object, event index and
        /// selected action index are handed over before ShowDialog, and the lists are redrawn only
        /// when it returns OK.
        /// </summary>
        private void NGO_Btn_AddAction_Click(object sender, EventArgs e)
        {
            Form_NewGOAction NewGOAction = new Form_NewGOAction();
            NewGOAction.PassedInGO = Data.NewGO;
            // Index 3 is "Collision" in the drop-down's item list, so the dialog is told when the
            // chosen event is a collision.
            if (NGO_DD_Event.SelectedIndex == 3)
            {
                NewGOAction.IsCollisionEvent = true;
            }
            else
            {
                NewGOAction.IsCollisionEvent = false;
            }
            NewGOAction.SelectedEventID = NGO_DD_Event.SelectedIndex;
            // This is -1 when no action is selected.
            NewGOAction.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
            NewGOAction.ShowDialog();

            if (NewGOAction.DialogResult == DialogResult.OK)
            {
                Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
            }
            NewGOAction.Dispose();
        }

        private void NGO_Btn_DeleteAction_Click(object sender, EventArgs e)
        {
            if (NGO_DD_Event.SelectedIndex != -1)
            {
                if (NGO_List_Actions.SelectedIndex != -1)
                {
                    Functions.RemoveAction(Data.NewGO, NGO_DD_Event, NGO_List_Actions);
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
            }
        }

        /// <summary>
        /// Moves the first selected action one place up within the current event and moves the
        /// selection with it.
        /// </summary>
        private void NGO_Btn_MoveActionUp_Click(object sender, EventArgs e)
        {
            if (NGO_DD_Event.SelectedIndex != -1)
            {
                if (NGO_List_Actions.SelectedIndex != -1)
                {
                    // Acts only when the first selected action is not already at the top; for
                    // example with index 2 selected, MoveAction moves it to 1 and index 1 is
                    // selected afterwards.
                    if ((NGO_List_Actions.SelectedIndices[0] - 0) > 0)
                    {
                        int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                        Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Up");
                        // Setting -1 first clears every selected item in this multi-select list,
                        // so only the moved action ends up selected.
                        NGO_List_Actions.SelectedIndex = -1;
                        NGO_List_Actions.SelectedIndex = ReSelectIndex - 1;
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                    }
                }
            }
        }

        private void NGO_Btn_MoveActionDown_Click(object sender, EventArgs e)
        {
            if (NGO_DD_Event.SelectedIndex != -1)
            {
                if (NGO_List_Actions.SelectedIndex != -1)
                {
                    // Acts only when a row exists below; with 5 actions and index 4 selected, 4 +
                    // 1 is not less than 5 and nothing happens, while index 3 would move to 4.
                    if ((NGO_List_Actions.SelectedIndices[0] + 1) < NGO_List_Actions.Items.Count)
                    {
                        int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                        Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Down");
                        NGO_List_Actions.SelectedIndex = -1;
                        NGO_List_Actions.SelectedIndex = ReSelectIndex + 1;
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts the object only when the name passes every rule and all fields parse; each
        /// failure shows its own message box and leaves the form open with its data intact.
        /// </summary>
        private void NGO_Btn_Submit_Click(object sender, EventArgs e)
        {
            // Requiring at least three characters also means the Substring(0, 3) and Text[0] reads
            // in the next condition always have characters to read.
            if (NGO_TF_Name.TextLength > 2)
            {
                // The name must not equal True, False, EmptyGameObjectError or LoopGO, must not
                // already be in the game object tree, must not begin with TTS, must hold no
                // character Functions.hasSpecialChar rejects, and its first character must not
                // pass Functions.isInteger. For example "TTSDoor" fails the prefix test and
                // "2Door" the first-character test; the comparisons are case-sensitive, so "true"
                // is not caught by the fixed-word check.
                if (NGO_TF_Name.Text != "" && NGO_TF_Name.Text != "True" && NGO_TF_Name.Text != "False" && NGO_TF_Name.Text != "EmptyGameObjectError" && NGO_TF_Name.Text != "LoopGO" && !Data.CheckGOTreeContains(NGO_TF_Name.Text) && NGO_TF_Name.Text.Substring(0, 3) != "TTS" && !Functions.hasSpecialChar(NGO_TF_Name.Text) && !Functions.isInteger(NGO_TF_Name.Text[0].ToString()))
                {
                    Boolean Error = PopulateNewGOProperties();

                    if (!Error)
                    {
                        // Setting DialogResult before Close lets a caller that showed this form
                        // modally read OK, with Data.NewGO holding the finished object.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Error: Chack all data fields are valid");
                    }
                }
                else
                {
                    MessageBox.Show("Error: Object name not valid");
                }
            }
            else
            {
                MessageBox.Show("Error: Object name name must be at least 3 characters long");
            }
        }

        /// <summary>
        /// Closing without setting DialogResult makes a modal ShowDialog return Cancel; FormClosed
        /// still clears Data.EditingNewObject.
        /// </summary>
        private void NGO_Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a comment through Form_AddComment, handed over exactly like the add-action dialog,
        /// with the same collision test on index 3 and a redraw only on OK.
        /// </summary>
        private void NGO_btn_AddComment_Click(object sender, EventArgs e)
        {
            Form_AddComment FAC = new Form_AddComment();

            FAC.PassedInGO = Data.NewGO;
            if (NGO_DD_Event.SelectedIndex == 3)
            {
                FAC.IsCollisionEvent = true;
            }
            else
            {
                FAC.IsCollisionEvent = false;
            }
            FAC.SelectedEventID = NGO_DD_Event.SelectedIndex;
            FAC.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
            FAC.ShowDialog();

            if (FAC.DialogResult == DialogResult.OK)
            {
                Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
            }
        }

        /// <summary>
        /// Form-level shortcut handler, reached only while KeyPreview is true, that is, while focus
        /// is outside the controls whose Enter handlers switch KeyPreview off. It covers the same
        /// shortcuts as ProcessHotkeys.
        /// </summary>
        private void Form_NewGameObject_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is suppressed here, which is why focusing a text box turns KeyPreview off:
            // otherwise typed characters would never reach it.
            e.SuppressKeyPress = true;

            // Comparing e.Modifiers with Keys.Control means Ctrl alone, so Ctrl+Shift+N does not
            // match.
            if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
            {
                NGO_TF_Name.Focus();
            }

            // Ctrl+1 to Ctrl+6 focus X, Y, Z, BX, BY and BZ in that order.
            if (e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
            {
                NGO_TF_X.Focus();
            }

            if (e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
            {
                NGO_TF_Y.Focus();
            }

            if (e.KeyCode == Keys.D3 && e.Modifiers == Keys.Control)
            {
                NGO_TF_Z.Focus();
            }

            if (e.KeyCode == Keys.D4 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BX.Focus();
            }

            if (e.KeyCode == Keys.D5 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BY.Focus();
            }

            if (e.KeyCode == Keys.D6 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BZ.Focus();
            }

            if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control)
            {
                NGO_TF_Delay.Focus();
            }

            if (e.KeyCode == Keys.L && e.Modifiers == Keys.Control)
            {
                NGO_CB_LoopAudio.Focus();
            }

            // Keys.Oemplus is the =/+ key, so Ctrl+= opens the add-action dialog just as the Add
            // Action button does.
            if (e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Control)
            {
                Form_NewGOAction NewGOAction = new Form_NewGOAction();
                NewGOAction.PassedInGO = Data.NewGO;
                if (NGO_DD_Event.SelectedIndex == 3)
                {
                    NewGOAction.IsCollisionEvent = true;
                }
                else
                {
                    NewGOAction.IsCollisionEvent = false;
                }
                NewGOAction.SelectedEventID = NGO_DD_Event.SelectedIndex;
                NewGOAction.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
                NewGOAction.ShowDialog();

                if (NewGOAction.DialogResult == DialogResult.OK)
                {
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
                NewGOAction.Dispose();
            }

            // Ctrl+- deletes like the Delete Action button, with the same event and selection
            // checks.
            if (e.KeyCode == Keys.OemMinus && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        Functions.RemoveAction(Data.NewGO, NGO_DD_Event, NGO_List_Actions);
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                    }
                }
            }

            // Ctrl+Q opens the comment dialog with the same hand-over as the Add Comment button.
            if (e.KeyCode == Keys.Q && e.Modifiers == Keys.Control)
            {
                Form_AddComment FAC = new Form_AddComment();

                FAC.PassedInGO = Data.NewGO;
                if (NGO_DD_Event.SelectedIndex == 3)
                {
                    FAC.IsCollisionEvent = true;
                }
                else
                {
                    FAC.IsCollisionEvent = false;
                }
                FAC.SelectedEventID = NGO_DD_Event.SelectedIndex;
                FAC.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
                FAC.ShowDialog();

                if (FAC.DialogResult == DialogResult.OK)
                {
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
            }

            // Ctrl+Up and Ctrl+Down move the selected action with the same bounds checks as the
            // move buttons.
            if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        if ((NGO_List_Actions.SelectedIndices[0] - 0) > 0)
                        {
                            int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                            Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Up");
                            NGO_List_Actions.SelectedIndex = -1;
                            NGO_List_Actions.SelectedIndex = ReSelectIndex - 1;
                            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        if ((NGO_List_Actions.SelectedIndices[0] + 1) < NGO_List_Actions.Items.Count)
                        {
                            int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                            Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Down");
                            NGO_List_Actions.SelectedIndex = -1;
                            NGO_List_Actions.SelectedIndex = ReSelectIndex + 1;
                            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                        }
                    }
                }
            }

            // Ctrl+M opens the variable editor.
            if (e.KeyCode == Keys.M && e.Modifiers == Keys.Control)
            {
                Form_VariableEditor GOVE = new Form_VariableEditor();
                GOVE.IsNewGO = true;
                GOVE.ShowDialog();
                GOVE.Dispose();
            }
        }

        /// <summary>
        /// Focus in a control turns KeyPreview off so the form's key-suppressing handler does not
        /// swallow its keys; the control's own KeyDown calls ProcessHotkeys instead.
        /// </summary>
        private void NGO_List_Actions_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        /// <summary>
        /// Leaving restores KeyPreview so shortcuts keep working once focus is elsewhere.
        /// </summary>
        private void NGO_List_Actions_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_List_UsedEvents_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_List_UsedEvents_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        /// <summary>
        /// Keys on the used-events list go only to ProcessHotkeys, with no delete or copy handling
        /// of its own.
        /// </summary>
        private void NGO_List_UsedEvents_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        /// <summary>
        /// Shortcut table for controls that have KeyPreview switched off; it never sets Handled or
        /// SuppressKeyPress, so after a shortcut runs the key still continues to the focused
        /// control, and ordinary typing is left alone.
        /// </summary>
        private void ProcessHotkeys(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control)
            {
                NGO_TF_Name.Focus();
            }

            if (e.KeyCode == Keys.D1 && e.Modifiers == Keys.Control)
            {
                NGO_TF_X.Focus();
            }

            if (e.KeyCode == Keys.D2 && e.Modifiers == Keys.Control)
            {
                NGO_TF_Y.Focus();
            }

            if (e.KeyCode == Keys.D3 && e.Modifiers == Keys.Control)
            {
                NGO_TF_Z.Focus();
            }

            if (e.KeyCode == Keys.D4 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BX.Focus();
            }

            if (e.KeyCode == Keys.D5 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BY.Focus();
            }

            if (e.KeyCode == Keys.D6 && e.Modifiers == Keys.Control)
            {
                NGO_TF_BZ.Focus();
            }

            if (e.KeyCode == Keys.D && e.Modifiers == Keys.Control)
            {
                NGO_TF_Delay.Focus();
            }

            if (e.KeyCode == Keys.L && e.Modifiers == Keys.Control)
            {
                NGO_CB_LoopAudio.Focus();
            }

            // Ctrl+= builds the add-action dialog the same way NGO_Btn_AddAction_Click does.
            if (e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Control)
            {
                Form_NewGOAction NewGOAction = new Form_NewGOAction();
                NewGOAction.PassedInGO = Data.NewGO;
                if (NGO_DD_Event.SelectedIndex == 3)
                {
                    NewGOAction.IsCollisionEvent = true;
                }
                else
                {
                    NewGOAction.IsCollisionEvent = false;
                }
                NewGOAction.SelectedEventID = NGO_DD_Event.SelectedIndex;
                NewGOAction.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
                NewGOAction.ShowDialog();

                if (NewGOAction.DialogResult == DialogResult.OK)
                {
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
                NewGOAction.Dispose();
            }

            if (e.KeyCode == Keys.OemMinus && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        Functions.RemoveAction(Data.NewGO, NGO_DD_Event, NGO_List_Actions);
                        Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                    }
                }
            }

            if (e.KeyCode == Keys.Q && e.Modifiers == Keys.Control)
            {
                Form_AddComment FAC = new Form_AddComment();

                FAC.PassedInGO = Data.NewGO;
                if (NGO_DD_Event.SelectedIndex == 3)
                {
                    FAC.IsCollisionEvent = true;
                }
                else
                {
                    FAC.IsCollisionEvent = false;
                }
                FAC.SelectedEventID = NGO_DD_Event.SelectedIndex;
                FAC.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
                FAC.ShowDialog();

                if (FAC.DialogResult == DialogResult.OK)
                {
                    Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                }
            }

            // SelectedIndices[0] is read only after SelectedIndex has shown that something is
            // selected, so the collection is not empty at that point.
            if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        if ((NGO_List_Actions.SelectedIndices[0] - 0) > 0)
                        {
                            int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                            Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Up");
                            NGO_List_Actions.SelectedIndex = -1;
                            NGO_List_Actions.SelectedIndex = ReSelectIndex - 1;
                            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Control)
            {
                if (NGO_DD_Event.SelectedIndex != -1)
                {
                    if (NGO_List_Actions.SelectedIndex != -1)
                    {
                        if ((NGO_List_Actions.SelectedIndices[0] + 1) < NGO_List_Actions.Items.Count)
                        {
                            int ReSelectIndex = NGO_List_Actions.SelectedIndex;

                            Functions.MoveAction(Data.NewGO, NGO_List_Actions.SelectedIndex, NGO_DD_Event, NGO_List_Actions, "Down");
                            NGO_List_Actions.SelectedIndex = -1;
                            NGO_List_Actions.SelectedIndex = ReSelectIndex + 1;
                            Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.M && e.Modifiers == Keys.Control)
            {
                Form_VariableEditor GOVE = new Form_VariableEditor();
                GOVE.IsNewGO = true;
                GOVE.ShowDialog();
                GOVE.Dispose();
            }
        }

        /// <summary>
        /// Each field's KeyDown forwards to ProcessHotkeys, because with KeyPreview off the form
        /// handler no longer sees these keys.
        /// </summary>
        private void NGO_TF_Name_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_X_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_BX_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_Y_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_BY_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_Z_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_BZ_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_Delay_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_DD_Event_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_TF_Name_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_Name_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_X_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_X_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_BX_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_BX_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_Y_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_Y_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_BY_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_BY_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_Z_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_Z_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_BZ_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_BZ_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_TF_Delay_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_TF_Delay_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_DD_Event_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_DD_Event_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_CB_LoopAudio_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_CB_LoopAudio_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        /// <summary>
        /// The loop-audio check box forwards keys like the text fields, so Ctrl shortcuts still
        /// work while it has focus.
        /// </summary>
        private void NGO_CB_LoopAudio_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        /// <summary>
        /// Buttons use the same Enter and Leave pairing, so keys pressed on a focused button are
        /// not suppressed by the form handler.
        /// </summary>
        private void NGO_Btn_AddAction_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_AddAction_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_Btn_DeleteAction_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_DeleteAction_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_Btn_MoveActionUp_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_MoveActionUp_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_Btn_MoveActionDown_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_MoveActionDown_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_btn_AddComment_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_btn_AddComment_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_Btn_Cancel_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_Cancel_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void NGO_Btn_Submit_Enter(object sender, EventArgs e)
        {
            this.KeyPreview = false;
        }

        private void NGO_Btn_Submit_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        /// <summary>
        /// Button KeyDown handlers forward to ProcessHotkeys, giving the same shortcuts while a
        /// button has focus.
        /// </summary>
        private void NGO_Btn_AddAction_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_Btn_DeleteAction_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_Btn_MoveActionUp_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_Btn_MoveActionDown_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_btn_AddComment_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_Btn_Cancel_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        private void NGO_Btn_Submit_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessHotkeys(e);
        }

        /// <summary>
        /// Opens the script dialog with the same hand-over as the add-action and comment dialogs
        /// and redraws the lists on OK. This button has no Enter, Leave or KeyDown handlers, so
        /// while it has focus keys go through the form-level KeyDown.
        /// </summary>
        private void NGO_btn_GDEScript_Click(object sender, EventArgs e)
        {
            Form_GDEScript FGDE = new Form_GDEScript();

            FGDE.PassedInGO = Data.NewGO;
            // Index 3 is the Collision entry, as in the other dialog launchers.
            if (NGO_DD_Event.SelectedIndex == 3)
            {
                FGDE.IsCollisionEvent = true;
            }
            else
            {
                FGDE.IsCollisionEvent = false;
            }
            FGDE.SelectedEventID = NGO_DD_Event.SelectedIndex;
            FGDE.SelectedActionIndex = NGO_List_Actions.SelectedIndex;
            FGDE.ShowDialog();

            if (FGDE.DialogResult == DialogResult.OK)
            {
                Functions.UpdateActionList(NGO_List_Actions, NGO_List_UsedEvents, NGO_DD_Event, Data.NewGO, true);
            }
        }
    }
}

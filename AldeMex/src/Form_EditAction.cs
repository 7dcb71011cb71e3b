/*
 * Edits one stored action of the object held in the shared Data.EditGO. Data.EditEventID picks
 * which of 32 action lists (IDs 0 to 31) is the target, and Data.EditActionIndex picks the entry
 * in that list, so both must be set before Submit is pressed. Submit builds a seven-slot string
 * array from three sources: the entry's existing slot 0, five text boxes and the Apply To radio
 * choice. It passes the array to Functions.ValidateAction. Only on the exact result "PASS" does it
 * overwrite slots 1 to 6 of that entry and close with DialogResult.OK. Cancel, Escape and a
 * rejected edit leave the stored entry as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldeMex
{
    /// <summary>
    /// Apart from its controls the form holds no state of its own. The action being edited is read
    /// from and written to Data, so nothing needs applying after the form closes. DialogResult.OK
    /// is the only sign the form gives that the entry was changed.
    /// </summary>
    public class Form_EditAction : Form
    {
        /// <summary>
        /// Builds the controls and wires up Submit, Cancel and the form's KeyDown handler. It does
        /// not load the current action's values into the text boxes or select a radio button, so
        /// Submit validates and stores whatever the boxes hold at that moment.
        /// </summary>
        public Form_EditAction()
        {
            // InitializeComponent must run before any control field is used, because every control
            // field stays null until it creates them.
            InitializeComponent();
        }

        /// <summary>
        /// Every case runs the same steps and differs only in which list of Data.EditGO it uses.
        /// The order is build, validate, then write, and nothing is written unless validation
        /// passes, so a rejected edit never leaves an entry half-updated. The form closes only on
        /// success. On failure it stays open with the user's input so it can be corrected and
        /// submitted again.
        /// </summary>
        private void EA_Btn_Submit_Click(object sender, EventArgs e)
        {
            // The seven slots follow the stored action layout used below. Slot 0 is kept from the
            // existing entry. Slots 1 to 5 are Data, Par1, Par2, CVarType and CVar from the text
            // boxes, and slot 6 holds the Apply To value. A new array is made on every click, so
            // any slot not assigned in this call, such as slot 6 when no radio button is checked,
            // is null.
            string[] EditString = new string[7];

            // EditEventID selects one of 32 action lists, numbered 0 to 31. There is no default
            // branch, so any other value makes Submit do nothing: no validation, no message, and
            // the form stays open. Data.EditActionIndex must fit the selected list, because the
            // first statement of every case reads from it.
            switch (Data.EditEventID)
            {
                // ID 0 maps to CreationActions. This case is the pattern that every later case
                // repeats statement for statement, with only the list name changed.
                case 0: //Creation Actions
                    // Slot 0 cannot be edited in this dialog. It is copied from the entry being
                    // edited so that ValidateAction sees a full seven-slot action. It is never
                    // written back, so the stored slot 0 keeps its value after a successful edit.
                    EditString[0] = Data.EditGO.CreationActions[Data.EditActionIndex][0];
                    // Slots 1 to 5 take the text boxes exactly as typed, with no trimming. An
                    // empty box gives an empty string rather than null, and ValidateAction decides
                    // whether that is acceptable.
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    // All four radio buttons sit in groupBox1, so WinForms lets at most one be
                    // checked, and at most one of these four ifs assigns slot 6. If none is
                    // checked, slot 6 is still null when validation runs. Example: with Self
                    // checked slot 6 becomes "False"; with Collision checked it becomes "True".
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    // Other is the only choice whose value comes from user text. Slot 6 becomes
                    // whatever TF_EditAction_Other holds: typing Player gives "Player", and
                    // leaving the box blank gives an empty string. The box is read only when Other
                    // is checked, so text left in it is ignored for the other three choices.
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    // Loop Object stores the fixed value "LoopGO". These checks run one after
                    // another with no else, so if several were ever checked the last match would
                    // win; within a single group this cannot happen.
                    if(RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // The result must equal "PASS" exactly, compared case-sensitively, so any
                    // other return value, such as "pass" or a message text, counts as a failure.
                    // Validation sees the proposed values before anything is written, which is
                    // what keeps the stored entry unchanged when it is rejected.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slots 1 to 5 are read again from the text boxes rather than from
                        // EditString. No code runs between the validation call and here, so they
                        // are the same values that were validated.
                        Data.EditGO.CreationActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.CreationActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.CreationActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.CreationActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.CreationActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Slot 6 comes from EditString because the radio checks above have already
                        // resolved it; reading the controls again here would mean repeating all
                        // four checks.
                        Data.EditGO.CreationActions[Data.EditActionIndex][6] = EditString[6];
                        // DialogResult OK is what tells a caller the entry was changed; Cancel and
                        // Escape close without setting it. Setting DialogResult ends a form shown
                        // with ShowDialog, and the explicit Close also ends a form shown with
                        // Show.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On failure nothing in Data has been touched and the fields keep what the
                        // user typed, so the user can fix them and press Submit again. The message
                        // does not say which field failed, and the string returned by
                        // ValidateAction is not shown.
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    // Break leaves the handler whether validation passed or failed; no case falls
                    // through into another list.
                    break;
                // ID 1 maps to DestructionActions. Trace with EditActionIndex 0: slot 0 is read
                // from DestructionActions[0][0]. If validation passes, DestructionActions[0][1]
                // through [6] are replaced and [0] keeps its value.
                case 1: //Destruction Actions
                    // The index is used here, before any input is checked, so it must already fit
                    // DestructionActions when Submit is pressed.
                    EditString[0] = Data.EditGO.DestructionActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    // Same Apply To mapping as in every case: Self gives "False", Other gives the
                    // Other box's text, Collision gives "True" and Loop Object gives "LoopGO".
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Validation runs only after all seven slots are filled, so ValidateAction
                    // always receives the complete proposed action, never a partial one.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Once this assignment runs the old slot 1 value is gone; the form keeps
                        // no copy for undo.
                        Data.EditGO.DestructionActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.DestructionActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.DestructionActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.DestructionActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.DestructionActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Collision checked, a passing edit stores "True" here.
                        Data.EditGO.DestructionActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // The entry in DestructionActions keeps all its previous slots when this
                        // message is shown.
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 2 maps to PeriodicalActions. Trace with EditActionIndex 2: slot 0 comes from
                // PeriodicalActions[2][0], and a passing edit rewrites PeriodicalActions[2][1] to
                // [6].
                case 2: //Periodical Actions
                    // Slot 0 of the periodical entry is passed to validation but never changed by
                    // this dialog.
                    EditString[0] = Data.EditGO.PeriodicalActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    // If the dialog opens with no radio button selected and the user picks none,
                    // slot 6 is still null at validation time for this list too.
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // On a result other than "PASS" the else branch runs, and the periodical entry
                    // keeps every slot it had.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Each slot is assigned separately, but all six assignments run with no
                        // check or call between them, so the entry moves from old to new values in
                        // one uninterrupted step on the UI thread.
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Example: with Other checked and Spawner typed in the Other box, this
                        // stores "Spawner".
                        Data.EditGO.PeriodicalActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // The form stays open after this message, and pressing Submit again
                        // repeats the whole build-and-validate sequence with the current field
                        // values.
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 3 maps to CollisionActions. This is a list of entries; it is separate from
                // the Collision radio button, which only sets slot 6 to "True" and works in every
                // case.
                case 3: //Collision Actions
                    // Trace with EditActionIndex 1: slot 0 is read from CollisionActions[1][0].
                    EditString[0] = Data.EditGO.CollisionActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // The same ValidateAction call checks every list; this case gives it nothing
                    // that identifies CollisionActions apart from what slot 0 holds.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The write-back targets the same index that slot 0 was read from, so the
                        // validated slot 0 and the stored slot 0 always belong to the same entry.
                        Data.EditGO.CollisionActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.CollisionActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.CollisionActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.CollisionActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.CollisionActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Choosing the Collision radio here stores "True" in a CollisionActions
                        // entry exactly as it would in any other list.
                        Data.EditGO.CollisionActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 4 maps to UpPressedActions. Trace with EditActionIndex 3: slot 0 comes from
                // UpPressedActions[3][0], and on "PASS" UpPressedActions[3][1] through [6] are
                // overwritten.
                case 4: //Up Pressed Actions
                    // Entries other than the selected index are never read or written by this
                    // handler.
                    EditString[0] = Data.EditGO.UpPressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Example: if ValidateAction rejects the Par1 text, it returns something other
                    // than "PASS", the message below is shown, and UpPressedActions[3] stays as it
                    // was.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Data goes to slot 1, matching the position it had in EditString.
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Self checked this stores "False".
                        Data.EditGO.UpPressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 5 maps to DownPressedActions. Trace with EditActionIndex 0 and Loop Object
                // checked: slot 6 of DownPressedActions[0] becomes "LoopGO" if validation passes.
                case 5: //Down Pressed Actions
                    // Read before validation so that the existing slot 0 is part of the array
                    // ValidateAction checks.
                    EditString[0] = Data.EditGO.DownPressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // This check is the only gate; the handler does no checking of its own, such
                    // as for empty fields.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // CVarType and CVar go to slots 4 and 5 a few statements below, in the
                        // same order as the text boxes appear on the form.
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Slot 6 is written last, after the five text slots.
                        Data.EditGO.DownPressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 6 maps to LeftPressedActions. Trace with EditActionIndex 4: slot 0 is read
                // from LeftPressedActions[4][0], and a passing edit replaces
                // LeftPressedActions[4][1] to [6].
                case 6: //Left Pressed Actions
                    // Only slot 0 of the existing entry is read; the existing slots 1 to 6 are
                    // neither shown nor compared with the new values.
                    EditString[0] = Data.EditGO.LeftPressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Because the text boxes are not loaded from the entry, pressing Submit with
                    // untouched empty boxes sends empty strings for slots 1 to 5 to validation.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Overwrites slot 1 with the Data box text, even if it matches the old
                        // value.
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Example: with Other checked and the Other box empty, this stores an
                        // empty string if validation accepted it.
                        Data.EditGO.LeftPressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 7 maps to RightPressedActions. Trace with EditActionIndex 1:
                // RightPressedActions[1][0] goes into slot 0, and on success
                // RightPressedActions[1][1] through [6] are replaced.
                case 7: //Right Pressed Actions
                    // The index is not checked against the list's length here; it has to be valid
                    // when the dialog is submitted.
                    EditString[0] = Data.EditGO.RightPressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Any return other than "PASS" takes the error path for RightPressedActions.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The entry is updated in place within Data.EditGO; no new entry is added
                        // and the list's length stays the same.
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // The Apply To result decided above goes into slot 6 unchanged.
                        Data.EditGO.RightPressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 8 maps to Btn1PressedActions. The button cases run from 8 to 12, one ID for
                // each of Btn1 to Btn5.
                case 8: //Btn1 Pressed Actions
                    // Trace with EditActionIndex 2: slot 0 is read from Btn1PressedActions[2][0].
                    EditString[0] = Data.EditGO.Btn1PressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Example: ValidateAction returns "PASS", so Btn1PressedActions[2][1] through
                    // [6] are written and the form closes with OK.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The text boxes are read again here; they hold the same text that was
                        // validated a moment ago.
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Slot 6 holds one of "False", "True", "LoopGO", the Other box text, or
                        // null if no radio button was checked.
                        Data.EditGO.Btn1PressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 9 maps to Btn2PressedActions. Trace with EditActionIndex 0:
                // Btn2PressedActions[0][0] gives slot 0, and a passing edit rewrites
                // Btn2PressedActions[0][1] to [6].
                case 9: //Btn2 Pressed Actions
                    // As in every case, the array sent to validation mixes one stored value with
                    // six values taken from the form.
                    EditString[0] = Data.EditGO.Btn2PressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // A rejected edit returns to the open form; Btn2PressedActions is never
                    // modified on this path.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Writing only starts after validation has passed.
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Loop Object checked, "LoopGO" is stored here.
                        Data.EditGO.Btn2PressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 10 maps to Btn3PressedActions. Trace with EditActionIndex 5: slot 0 is read
                // from Btn3PressedActions[5][0], and on "PASS" Btn3PressedActions[5][1] through
                // [6] are set.
                case 10: //Btn3 Pressed Actions
                    // The whole handler depends on Data.EditGO being set; each case reads through
                    // it first.
                    EditString[0] = Data.EditGO.Btn3PressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Because the comparison is exact, a result with trailing spaces, such as
                    // "PASS ", is treated as a failure.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slot 1 receives the Data box text unchanged.
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // The same slot 6 value that was validated is the one stored.
                        Data.EditGO.Btn3PressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 11 maps to Btn4PressedActions. Trace with EditActionIndex 3:
                // Btn4PressedActions[3][0] is kept, and Btn4PressedActions[3][1] through [6] take
                // the new values on success.
                case 11: //Btn4 Pressed Actions
                    // Slot 0 is read again on every click, so repeated submits always start from
                    // the stored value.
                    EditString[0] = Data.EditGO.Btn4PressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Example: with the CVarType box left empty, slot 4 is an empty string, and
                    // whether the edit goes through depends only on ValidateAction's answer.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slots 1 to 5 mirror the five text boxes in top-to-bottom order on the
                        // form.
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Stores the Apply To value for the Btn4 pressed entry.
                        Data.EditGO.Btn4PressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 12 maps to Btn5PressedActions, the last of the pressed-button lists; IDs 13
                // to 21 repeat the same nine inputs for released events.
                case 12: //Btn5 Pressed Actions
                    // Trace with EditActionIndex 1: slot 0 is read from Btn5PressedActions[1][0].
                    EditString[0] = Data.EditGO.Btn5PressedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // When validation passes, Btn5PressedActions[1][1] through [6] are written;
                    // otherwise they keep their previous values.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The edit is not staged anywhere else; this assignment is the change.
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Self checked, "False" is stored.
                        Data.EditGO.Btn5PressedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 13 maps to UpReleasedActions, the first of the released lists. Trace with
                // EditActionIndex 0: slot 0 comes from UpReleasedActions[0][0].
                case 13: //Up Released Actions
                    // The released lists use the same seven-slot layout as the pressed lists, so
                    // one ValidateAction call serves them all.
                    EditString[0] = Data.EditGO.UpReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Only "PASS" lets the new values into UpReleasedActions[0]; any other answer
                    // leads to the message.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The assignments run in slot order from 1 to 6.
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Other checked and Gate typed in the Other box, this stores "Gate".
                        Data.EditGO.UpReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 14 maps to DownReleasedActions. Trace with EditActionIndex 2:
                // DownReleasedActions[2][0] is kept, and the other six slots are replaced on
                // success.
                case 14: //Down Released Actions
                    // The selected list is fixed by EditEventID before the click; the form gives
                    // the user no way to change it.
                    EditString[0] = Data.EditGO.DownReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Validation comes before any write here too, so a failed check leaves
                    // DownReleasedActions[2] exactly as it was.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Data text goes to slot 1 of the selected entry.
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Collision checked gives "True" in this slot.
                        Data.EditGO.DownReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 15 maps to LeftReleasedActions. Trace with EditActionIndex 1 and Loop Object
                // checked: a passing edit sets LeftReleasedActions[1][6] to "LoopGO".
                case 15: //Left Released Actions
                    // Reads the stored slot 0 that will take part in validation.
                    EditString[0] = Data.EditGO.LeftReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // A failure here shows the same generic message as every other case, so the
                    // user cannot tell which list was being edited.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Each assignment replaces one string in the stored entry.
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // The resolved Apply To value is written last.
                        Data.EditGO.LeftReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 16 maps to RightReleasedActions. Trace with EditActionIndex 0: slot 0 comes
                // from RightReleasedActions[0][0], and on "PASS" slots 1 to 6 are rewritten.
                case 16: //Right Released Actions
                    // The index has to fit RightReleasedActions, not any other list.
                    EditString[0] = Data.EditGO.RightReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Example: a "PASS" result leads to the writes, OK and Close; anything else
                    // shows the message and leaves the dialog open.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Nothing here runs unless ValidateAction accepted the full seven-slot
                        // array.
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With no radio button checked, slot 6 would be stored as null if
                        // ValidateAction had accepted it.
                        Data.EditGO.RightReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 17 maps to Btn1ReleasedActions; IDs 17 to 21 cover Btn1 to Btn5 released.
                // Trace with EditActionIndex 4: slot 0 is read from Btn1ReleasedActions[4][0].
                case 17: //Btn1 Released Actions
                    // Slot 0 comes from the stored entry; the remaining slots come from the form.
                    EditString[0] = Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Success rewrites Btn1ReleasedActions[4][1] through [6]; failure leaves them
                    // alone.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Writing happens in place, with no confirmation step beyond the
                        // validation just done.
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Stores the Apply To result for the Btn1 released entry.
                        Data.EditGO.Btn1ReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 18 maps to Btn2ReleasedActions. Trace with EditActionIndex 1:
                // Btn2ReleasedActions[1][0] is kept, and slots 1 to 6 take the new input if
                // validation passes.
                case 18: //Btn2 Released Actions
                    // The handler reads only this one entry of the list.
                    EditString[0] = Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // With Self checked and all boxes filled, ValidateAction receives the five
                    // texts plus "False" in slot 6.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The same text box values that were validated are stored.
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // This slot receives "False", "True", "LoopGO" or the Other box text,
                        // depending on the radio choice.
                        Data.EditGO.Btn2ReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 19 maps to Btn3ReleasedActions. Trace with EditActionIndex 2: slot 0 comes
                // from Btn3ReleasedActions[2][0].
                case 19: //Btn3 Released Actions
                    // Read first, so the index is used before any other step of this case.
                    EditString[0] = Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // If this returns "PASS", Btn3ReleasedActions[2][1] through [6] change and the
                    // form closes with OK.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // There is no rollback if a later step fails; the writes here are final.
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Collision checked, "True" is stored.
                        Data.EditGO.Btn3ReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 20 maps to Btn4ReleasedActions. Trace with EditActionIndex 0:
                // Btn4ReleasedActions[0][0] gives slot 0, and on success the other six slots are
                // replaced.
                case 20: //Btn4 Released Actions
                    // Slot 0 is only read, never changed, so it keeps its stored value.
                    EditString[0] = Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // A rejected edit keeps the form open with what the user typed still in the
                    // fields.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slot 1 takes the Data box text.
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Loop Object checked stores "LoopGO" here.
                        Data.EditGO.Btn4ReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 21 maps to Btn5ReleasedActions, the last released list. Trace with
                // EditActionIndex 3: slot 0 is read from Btn5ReleasedActions[3][0].
                case 21: //Btn5 Released Actions
                    // As in all cases, this read uses Data.EditActionIndex as it stands at the
                    // moment of the click.
                    EditString[0] = Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Only after "PASS" are Btn5ReleasedActions[3][1] through [6] replaced.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // From here on the entry holds the newly entered values.
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Other checked and the Other box holding Door, this stores "Door".
                        Data.EditGO.Btn5ReleasedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 22 maps to UpHeldActions, the first of the held lists, IDs 22 to 30. Trace
                // with EditActionIndex 1: slot 0 comes from UpHeldActions[1][0].
                case 22: //Up Held Actions
                    // The held lists follow the same seven-slot layout as the pressed and released
                    // ones.
                    EditString[0] = Data.EditGO.UpHeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // An answer other than "PASS" shows the error and UpHeldActions[1] keeps its
                    // slots.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The text boxes are copied into slots 1 to 5 in order.
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Self checked stores "False" here.
                        Data.EditGO.UpHeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 23 maps to DownHeldActions. Trace with EditActionIndex 0:
                // DownHeldActions[0][0] is kept, and a passing edit rewrites DownHeldActions[0][1]
                // to [6].
                case 23: //Down Held Actions
                    // Slot 0 goes to validation along with the form's values.
                    EditString[0] = Data.EditGO.DownHeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // If the CVar box holds text that ValidateAction rejects, nothing is written
                    // and the message appears.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The write starts only after validation has passed.
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Collision checked gives "True".
                        Data.EditGO.DownHeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 24 maps to LeftHeldActions. Trace with EditActionIndex 2: slot 0 comes from
                // LeftHeldActions[2][0].
                case 24: //Left Held Actions
                    // The index is used before validation, so it must fit LeftHeldActions.
                    EditString[0] = Data.EditGO.LeftHeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // On "PASS", LeftHeldActions[2][1] through [6] are replaced and the dialog
                    // closes with OK.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Each slot is overwritten regardless of its old value.
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Loop Object checked stores "LoopGO".
                        Data.EditGO.LeftHeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 25 maps to RightHeldActions. Trace with EditActionIndex 0 and Other checked
                // with an empty Other box: slot 6 is validated as an empty string.
                case 25: //Right Held Actions
                    // Slot 0 keeps its stored value whatever happens next.
                    EditString[0] = Data.EditGO.RightHeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Acceptance depends entirely on ValidateAction's result; this case adds no
                    // check of its own.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Writes the Data text into slot 1 of the held entry.
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Whatever the Other box held when Submit was pressed is stored here if
                        // Other was chosen.
                        Data.EditGO.RightHeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 26 maps to Btn1HeldActions; IDs 26 to 30 cover Btn1 to Btn5 held. Trace with
                // EditActionIndex 1: slot 0 is read from Btn1HeldActions[1][0].
                case 26: //Btn1 Held Actions
                    // Reads the stored slot 0 for validation.
                    EditString[0] = Data.EditGO.Btn1HeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Success rewrites Btn1HeldActions[1][1] through [6]; failure shows the
                    // message and changes nothing.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The values are written into Data.EditGO itself, not into a copy held by
                        // the form.
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Self checked stores "False".
                        Data.EditGO.Btn1HeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 27 maps to Btn2HeldActions. Trace with EditActionIndex 3:
                // Btn2HeldActions[3][0] is kept, and slots 1 to 6 are replaced on "PASS".
                case 27: //Btn2 Held Actions
                    // Slot 0 of the chosen entry is what validation receives in position 0.
                    EditString[0] = Data.EditGO.Btn2HeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Example: if ValidateAction returns any text other than "PASS" for these
                    // fields, the else branch runs.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slots 1 to 5 are filled in text box order.
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Collision checked stores "True".
                        Data.EditGO.Btn2HeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 28 maps to Btn3HeldActions. Trace with EditActionIndex 0: slot 0 comes from
                // Btn3HeldActions[0][0].
                case 28: //Btn3 Held Actions
                    // The index has to be valid for Btn3HeldActions when Submit is pressed.
                    EditString[0] = Data.EditGO.Btn3HeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // On "PASS", Btn3HeldActions[0][1] through [6] are set from the form.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // The entry is replaced slot by slot in place.
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Loop Object checked gives "LoopGO".
                        Data.EditGO.Btn3HeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 29 maps to Btn4HeldActions. Trace with EditActionIndex 2:
                // Btn4HeldActions[2][0] goes into slot 0.
                case 29: //Btn4 Held Actions
                    // Slot 0 is read, never written.
                    EditString[0] = Data.EditGO.Btn4HeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // A passing result rewrites Btn4HeldActions[2][1] to [6]; otherwise the entry
                    // is unchanged.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Writes run only after the check above has passed.
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // With Other checked and Wall typed in the Other box, this stores "Wall".
                        Data.EditGO.Btn4HeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 30 maps to Btn5HeldActions, the last held list. Trace with EditActionIndex 1:
                // slot 0 is read from Btn5HeldActions[1][0].
                case 30: //Btn5 Held Actions
                    // Slot 0 comes from the stored entry, as in every case.
                    EditString[0] = Data.EditGO.Btn5HeldActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // Only "PASS" lets Btn5HeldActions[1][1] through [6] be rewritten.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Slot 1 receives the Data box text.
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Self checked stores "False".
                        Data.EditGO.Btn5HeldActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    break;
                // ID 31, the highest value handled, maps to AudioFinishedActions; it does not
                // follow the direction and button pattern of IDs 4 to 30. Trace with
                // EditActionIndex 0: slot 0 is read from AudioFinishedActions[0][0].
                case 31: //Audio Finish Actions
                    // The index must fit AudioFinishedActions.
                    EditString[0] = Data.EditGO.AudioFinishedActions[Data.EditActionIndex][0];
                    EditString[1] = TF_EditAction_Data.Text;
                    EditString[2] = TF_EditAction_Par1.Text;
                    EditString[3] = TF_EditAction_Par2.Text;
                    EditString[4] = TF_EditAction_CVarType.Text;
                    EditString[5] = TF_EditAction_CVar.Text;
                    if (RB_EditAction_Self.Checked)
                    {
                        EditString[6] = "False";
                    }
                    if (RB_EditAction_Other.Checked)
                    {
                        EditString[6] = TF_EditAction_Other.Text;
                    }
                    if (RB_EditAction_Collision.Checked)
                    {
                        EditString[6] = "True";
                    }
                    if (RB_EditAction_LoopObject.Checked)
                    {
                        EditString[6] = "LoopGO";
                    }
                    // On "PASS", AudioFinishedActions[0][1] through [6] are replaced and the form
                    // closes with OK; otherwise the message is shown.
                    if (Functions.ValidateAction(EditString) == "PASS") //Input(s) validated, proceed with edit
                    {
                        // Overwrites the audio entry in place, slot by slot.
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][1] = TF_EditAction_Data.Text;
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][2] = TF_EditAction_Par1.Text;
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][3] = TF_EditAction_Par2.Text;
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][4] = TF_EditAction_CVarType.Text;
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][5] = TF_EditAction_CVar.Text;
                        // Stores the resolved Apply To value, the same way as every other list.
                        Data.EditGO.AudioFinishedActions[Data.EditActionIndex][6] = EditString[6];
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Error - check edited data is valid");
                    }
                    // After this last case the switch ends; EditEventID values above 31 reach no
                    // case and nothing happens.
                    break;
            }
        }

        /// <summary>
        /// Cancel closes without reading any field or touching Data, so the selected entry keeps
        /// its stored values. DialogResult is not set here; a form shown with ShowDialog and closed
        /// this way reports DialogResult.Cancel.
        /// </summary>
        private void EA_Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing entered in the form is kept; opening a new form starts with empty fields.
            Close();
        }

        /// <summary>
        /// This fires whichever control has focus because InitializeComponent sets KeyPreview to
        /// true. Without it the focused control would take the key and the form would never see
        /// Escape.
        /// </summary>
        private void Form_EditAction_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is acted on. Other keys are not marked handled, so they still reach the
            // focused control and typing works as usual. InitializeComponent sets no AcceptButton
            // or CancelButton, so this handler is the form's only keyboard shortcut, and Enter
            // does not press Submit.
            if (e.KeyCode == Keys.Escape)
            {
                // Behaves like Cancel: nothing is written and DialogResult stays unset.
                Close();
            }
        }

        #region Window Creation Stuff
        /// <summary>
        /// Submit and Cancel are private, while the labels, text boxes, radio buttons and group box
        /// are public, so code outside the form can read or set the inputs directly.
        /// </summary>
        private System.Windows.Forms.Button EA_Btn_Submit;
        public System.Windows.Forms.Label Lbl_EditAction_Data;
        /// <summary>
        /// Source of slot 1 in the edited action.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_Data;
        public System.Windows.Forms.Label Lbl_EditAction_Par1;
        /// <summary>
        /// Source of slot 2.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_Par1;
        public System.Windows.Forms.Label Lbl_EditAction_CVarType;
        public System.Windows.Forms.Label Lbl_EditAction_Par2;
        public System.Windows.Forms.Label Lbl_EditAction_CVar;
        /// <summary>
        /// Source of slot 3.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_Par2;
        /// <summary>
        /// Source of slot 4.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_CVarType;
        /// <summary>
        /// Source of slot 5.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_CVar;
        private System.Windows.Forms.Button EA_Btn_Cancel;
        /// <summary>
        /// Holds the four radio buttons and the Other box. Sharing this parent is what makes the
        /// radio buttons mutually exclusive; a radio button moved out of the group could be checked
        /// alongside another, and the later if in Submit would then override the earlier.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Read only when RB_EditAction_Other is checked; its text then becomes slot 6 exactly as
        /// typed.
        /// </summary>
        public System.Windows.Forms.TextBox TF_EditAction_Other;
        /// <summary>
        /// Checked gives "True" in slot 6.
        /// </summary>
        public System.Windows.Forms.RadioButton RB_EditAction_Collision;
        /// <summary>
        /// Checked gives "LoopGO" in slot 6.
        /// </summary>
        public System.Windows.Forms.RadioButton RB_EditAction_LoopObject;
        /// <summary>
        /// Checked gives "False" in slot 6. None of the radio buttons is checked at start-up.
        /// </summary>
        public System.Windows.Forms.RadioButton RB_EditAction_Self;
        /// <summary>
        /// Checked makes slot 6 the text of TF_EditAction_Other.
        /// </summary>
        public System.Windows.Forms.RadioButton RB_EditAction_Other;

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
            // This class never assigns components, so it stays null, the first branch is skipped,
            // and only base.Dispose does any work; the controls are children of the form and are
            // disposed through it.
            if (disposing && (components != null))
            {
                // Runs only if a component container has been created and assigned to components.
                components.Dispose();
            }
            // Must run whether or not components was null, so the form and its child controls are
            // always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lbl_EditAction_Data = new System.Windows.Forms.Label();
            this.TF_EditAction_Data = new System.Windows.Forms.TextBox();
            this.Lbl_EditAction_Par1 = new System.Windows.Forms.Label();
            this.TF_EditAction_Par1 = new System.Windows.Forms.TextBox();
            this.Lbl_EditAction_CVarType = new System.Windows.Forms.Label();
            this.Lbl_EditAction_Par2 = new System.Windows.Forms.Label();
            this.Lbl_EditAction_CVar = new System.Windows.Forms.Label();
            this.TF_EditAction_Par2 = new System.Windows.Forms.TextBox();
            this.TF_EditAction_CVarType = new System.Windows.Forms.TextBox();
            this.TF_EditAction_CVar = new System.Windows.Forms.TextBox();
            this.EA_Btn_Submit = new System.Windows.Forms.Button();
            this.EA_Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TF_EditAction_Other = new System.Windows.Forms.TextBox();
            this.RB_EditAction_Collision = new System.Windows.Forms.RadioButton();
            this.RB_EditAction_LoopObject = new System.Windows.Forms.RadioButton();
            this.RB_EditAction_Self = new System.Windows.Forms.RadioButton();
            this.RB_EditAction_Other = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_EditAction_Data
            // 
            this.Lbl_EditAction_Data.AutoSize = true;
            this.Lbl_EditAction_Data.Location = new System.Drawing.Point(33, 144);
            this.Lbl_EditAction_Data.Name = "Lbl_EditAction_Data";
            this.Lbl_EditAction_Data.Size = new System.Drawing.Size(33, 13);
            this.Lbl_EditAction_Data.TabIndex = 6;
            this.Lbl_EditAction_Data.Text = "Data:";
            // 
            // TF_EditAction_Data
            // 
            this.TF_EditAction_Data.Location = new System.Drawing.Point(126, 141);
            this.TF_EditAction_Data.Name = "TF_EditAction_Data";
            this.TF_EditAction_Data.Size = new System.Drawing.Size(172, 20);
            this.TF_EditAction_Data.TabIndex = 7;
            // 
            // Lbl_EditAction_Par1
            // 
            this.Lbl_EditAction_Par1.AutoSize = true;
            this.Lbl_EditAction_Par1.Location = new System.Drawing.Point(33, 183);
            this.Lbl_EditAction_Par1.Name = "Lbl_EditAction_Par1";
            this.Lbl_EditAction_Par1.Size = new System.Drawing.Size(32, 13);
            this.Lbl_EditAction_Par1.TabIndex = 8;
            this.Lbl_EditAction_Par1.Text = "Par1:";
            // 
            // TF_EditAction_Par1
            // 
            this.TF_EditAction_Par1.Location = new System.Drawing.Point(126, 180);
            this.TF_EditAction_Par1.Name = "TF_EditAction_Par1";
            this.TF_EditAction_Par1.Size = new System.Drawing.Size(172, 20);
            this.TF_EditAction_Par1.TabIndex = 9;
            // 
            // Lbl_EditAction_CVarType
            // 
            this.Lbl_EditAction_CVarType.AutoSize = true;
            this.Lbl_EditAction_CVarType.Location = new System.Drawing.Point(33, 258);
            this.Lbl_EditAction_CVarType.Name = "Lbl_EditAction_CVarType";
            this.Lbl_EditAction_CVarType.Size = new System.Drawing.Size(57, 13);
            this.Lbl_EditAction_CVarType.TabIndex = 12;
            this.Lbl_EditAction_CVarType.Text = "CVarType:";
            // 
            // Lbl_EditAction_Par2
            // 
            this.Lbl_EditAction_Par2.AutoSize = true;
            this.Lbl_EditAction_Par2.Location = new System.Drawing.Point(33, 219);
            this.Lbl_EditAction_Par2.Name = "Lbl_EditAction_Par2";
            this.Lbl_EditAction_Par2.Size = new System.Drawing.Size(32, 13);
            this.Lbl_EditAction_Par2.TabIndex = 10;
            this.Lbl_EditAction_Par2.Text = "Par2:";
            // 
            // Lbl_EditAction_CVar
            // 
            this.Lbl_EditAction_CVar.AutoSize = true;
            this.Lbl_EditAction_CVar.Location = new System.Drawing.Point(33, 296);
            this.Lbl_EditAction_CVar.Name = "Lbl_EditAction_CVar";
            this.Lbl_EditAction_CVar.Size = new System.Drawing.Size(33, 13);
            this.Lbl_EditAction_CVar.TabIndex = 14;
            this.Lbl_EditAction_CVar.Text = "CVar:";
            // 
            // TF_EditAction_Par2
            // 
            this.TF_EditAction_Par2.Location = new System.Drawing.Point(126, 216);
            this.TF_EditAction_Par2.Name = "TF_EditAction_Par2";
            this.TF_EditAction_Par2.Size = new System.Drawing.Size(172, 20);
            this.TF_EditAction_Par2.TabIndex = 11;
            // 
            // TF_EditAction_CVarType
            // 
            this.TF_EditAction_CVarType.Location = new System.Drawing.Point(126, 255);
            this.TF_EditAction_CVarType.Name = "TF_EditAction_CVarType";
            this.TF_EditAction_CVarType.Size = new System.Drawing.Size(172, 20);
            this.TF_EditAction_CVarType.TabIndex = 13;
            // 
            // TF_EditAction_CVar
            // 
            this.TF_EditAction_CVar.Location = new System.Drawing.Point(126, 293);
            this.TF_EditAction_CVar.Name = "TF_EditAction_CVar";
            this.TF_EditAction_CVar.Size = new System.Drawing.Size(172, 20);
            this.TF_EditAction_CVar.TabIndex = 15;
            // 
            // EA_Btn_Submit
            // 
            this.EA_Btn_Submit.Location = new System.Drawing.Point(207, 330);
            this.EA_Btn_Submit.Name = "EA_Btn_Submit";
            this.EA_Btn_Submit.Size = new System.Drawing.Size(91, 29);
            this.EA_Btn_Submit.TabIndex = 16;
            this.EA_Btn_Submit.Text = "Submit";
            this.EA_Btn_Submit.UseVisualStyleBackColor = true;
            this.EA_Btn_Submit.Click += new System.EventHandler(this.EA_Btn_Submit_Click);
            // 
            // EA_Btn_Cancel
            // 
            this.EA_Btn_Cancel.Location = new System.Drawing.Point(126, 330);
            this.EA_Btn_Cancel.Name = "EA_Btn_Cancel";
            this.EA_Btn_Cancel.Size = new System.Drawing.Size(75, 29);
            this.EA_Btn_Cancel.TabIndex = 17;
            this.EA_Btn_Cancel.Text = "Cancel";
            this.EA_Btn_Cancel.UseVisualStyleBackColor = true;
            this.EA_Btn_Cancel.Click += new System.EventHandler(this.EA_Btn_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TF_EditAction_Other);
            this.groupBox1.Controls.Add(this.RB_EditAction_Collision);
            this.groupBox1.Controls.Add(this.RB_EditAction_LoopObject);
            this.groupBox1.Controls.Add(this.RB_EditAction_Self);
            this.groupBox1.Controls.Add(this.RB_EditAction_Other);
            this.groupBox1.Location = new System.Drawing.Point(24, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(262, 123);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Apply To:";
            // 
            // TF_EditAction_Other
            // 
            this.TF_EditAction_Other.Location = new System.Drawing.Point(77, 41);
            this.TF_EditAction_Other.Name = "TF_EditAction_Other";
            this.TF_EditAction_Other.Size = new System.Drawing.Size(179, 20);
            this.TF_EditAction_Other.TabIndex = 3;
            // 
            // RB_EditAction_Collision
            // 
            this.RB_EditAction_Collision.AutoSize = true;
            this.RB_EditAction_Collision.Location = new System.Drawing.Point(15, 88);
            this.RB_EditAction_Collision.Name = "RB_EditAction_Collision";
            this.RB_EditAction_Collision.Size = new System.Drawing.Size(63, 17);
            this.RB_EditAction_Collision.TabIndex = 5;
            this.RB_EditAction_Collision.TabStop = true;
            this.RB_EditAction_Collision.Text = "Collision";
            this.RB_EditAction_Collision.UseVisualStyleBackColor = true;
            // 
            // RB_EditAction_LoopObject
            // 
            this.RB_EditAction_LoopObject.AutoSize = true;
            this.RB_EditAction_LoopObject.Location = new System.Drawing.Point(15, 65);
            this.RB_EditAction_LoopObject.Name = "RB_EditAction_LoopObject";
            this.RB_EditAction_LoopObject.Size = new System.Drawing.Size(83, 17);
            this.RB_EditAction_LoopObject.TabIndex = 4;
            this.RB_EditAction_LoopObject.TabStop = true;
            this.RB_EditAction_LoopObject.Text = "Loop Object";
            this.RB_EditAction_LoopObject.UseVisualStyleBackColor = true;
            // 
            // RB_EditAction_Self
            // 
            this.RB_EditAction_Self.AutoSize = true;
            this.RB_EditAction_Self.Location = new System.Drawing.Point(15, 19);
            this.RB_EditAction_Self.Name = "RB_EditAction_Self";
            this.RB_EditAction_Self.Size = new System.Drawing.Size(43, 17);
            this.RB_EditAction_Self.TabIndex = 1;
            this.RB_EditAction_Self.TabStop = true;
            this.RB_EditAction_Self.Text = "Self";
            this.RB_EditAction_Self.UseVisualStyleBackColor = true;
            // 
            // RB_EditAction_Other
            // 
            this.RB_EditAction_Other.AutoSize = true;
            this.RB_EditAction_Other.Location = new System.Drawing.Point(15, 42);
            this.RB_EditAction_Other.Name = "RB_EditAction_Other";
            this.RB_EditAction_Other.Size = new System.Drawing.Size(51, 17);
            this.RB_EditAction_Other.TabIndex = 2;
            this.RB_EditAction_Other.TabStop = true;
            this.RB_EditAction_Other.Text = "Other";
            this.RB_EditAction_Other.UseVisualStyleBackColor = true;
            // 
            // Form_EditAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 384);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EA_Btn_Cancel);
            this.Controls.Add(this.EA_Btn_Submit);
            this.Controls.Add(this.TF_EditAction_CVar);
            this.Controls.Add(this.TF_EditAction_CVarType);
            this.Controls.Add(this.TF_EditAction_Par2);
            this.Controls.Add(this.Lbl_EditAction_CVar);
            this.Controls.Add(this.Lbl_EditAction_Par2);
            this.Controls.Add(this.Lbl_EditAction_CVarType);
            this.Controls.Add(this.TF_EditAction_Par1);
            this.Controls.Add(this.Lbl_EditAction_Par1);
            this.Controls.Add(this.TF_EditAction_Data);
            this.Controls.Add(this.Lbl_EditAction_Data);
            this.KeyPreview = true;
            this.Name = "Form_EditAction";
            this.Text = "Form_EditAction";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_EditAction_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

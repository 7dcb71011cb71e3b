/*
 * Lets the user type a comment and stores it as a new entry in one of a GameObject's event action
 * lists. The caller sets PassedInGO, SelectedEventID and SelectedActionIndex before showing the
 * form. Submit builds a seven-element string array from the text and passes it to AddComment.
 * AddComment picks the list by event number and checks the array with Functions.ValidateAction. It
 * then either inserts the array just after the selected action or appends it. Only a successful
 * add sets DialogResult to OK and closes; Cancel and Escape close without it.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_AddComment : Form
    {
        /// <summary>
        /// GameObject whose lists AddComment changes in place; it must be set before Submit is
        /// pressed, because every case reads one of its lists directly.
        /// </summary>
        public GameObject PassedInGO;
        public bool IsCollisionEvent;
        /// <summary>
        /// Event number that picks the target list; 0 to 31 have cases, and any other value adds
        /// nothing but still counts as success.
        /// </summary>
        public int SelectedEventID;
        /// <summary>
        /// Position of the selected entry in the chosen list; the comment goes right after it,
        /// while -1 or the last position makes it an append.
        /// </summary>
        public int SelectedActionIndex;

        public Form_AddComment()
        {
            // Builds the text box and buttons and wires Submit, Cancel, Load and KeyDown;
            // KeyPreview lets Escape reach the form's handler even while the text box has focus.
            InitializeComponent();
        }

        private void AddCom_TB_Submit_Click(object sender, EventArgs e)
        {
            // Fields are "999", the typed text as entered without trimming, four empty strings,
            // then "False"; this one array is both validated and stored, so whether a blank text
            // is refused is left to ValidateAction.
            string[] CommentAction = { "999", AddCom_TB_Comment.Text, "", "", "", "", "False" };

            // On false, AddComment has already shown its message and the form stays open with the
            // text intact, so the user can edit and submit again.
            if (AddComment(PassedInGO, SelectedEventID, CommentAction, SelectedActionIndex))
            {
                // Setting OK before Close lets a caller of ShowDialog tell an added comment apart
                // from Cancel or Escape, which never set it.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns false only when ValidateAction does not return "PASS"; otherwise the action has
        /// been placed and true comes back. Each case repeats the same
        /// validate-then-insert-or-append steps against a different list of GO, so a change to that
        /// rule has to be made in all 32 cases.
        /// </summary>
        private bool AddComment(GameObject GO, int Event, string[] Action, int Index)
        {
            // Event numbers map to lists this way: 0 creation, 1 destruction, 2 periodical, 3
            // collision, 4 to 7 up, down, left, right pressed, 8 to 12 buttons 1 to 5 pressed, 13
            // to 16 directions released, 17 to 21 buttons released, 22 to 25 directions held, 26
            // to 30 buttons held, 31 audio finished.
            switch (Event)
            {
                // Event 0 targets CreationActions; it sets the pattern that every later case
                // repeats with its own list.
                case 0:
                    // Validation comes before any list is touched, so a rejected comment leaves
                    // the list exactly as it was.
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        // Both checks are needed. With 5 entries and Index 2, 3 < 5 holds and the
                        // comment is inserted at 3, pushing the old entry 3 to 4. With Index 4, 5
                        // < 5 fails and Add puts it at 5, the same place an insert would. With
                        // Index -1, the second check sends it to the end even though 0 < 5 holds.
                        if (Index + 1 < GO.CreationActions.Count && Index != -1)
                        {
                            GO.CreationActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            // This branch also covers an empty list: with Count 0 and Index 0, 1 <
                            // 0 fails and the comment becomes entry 0.
                            GO.CreationActions.Add(Action);
                        }
                    }
                    else
                    {
                        // The message speaks of an empty comment, but it is shown for any result
                        // of ValidateAction other than "PASS".
                        MessageBox.Show("Error: Comment cannot be empty");
                        // Nothing was added, and on false Submit keeps the form open.
                        return false;
                    }

                    break;
                // Event 1 targets DestructionActions; with Index 0 in a 3-entry list, 1 < 3 holds
                // and the comment lands at 1.
                case 1:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.DestructionActions.Count && Index != -1)
                        {
                            GO.DestructionActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            // Reached with Index -1 even when the list has entries, so a comment
                            // made with no selection goes last.
                            GO.DestructionActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 2 targets PeriodicalActions; Index 1 in a 2-entry list gives 2 < 2, which
                // fails, so the comment is appended as entry 2.
                case 2:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.PeriodicalActions.Count && Index != -1)
                        {
                            GO.PeriodicalActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.PeriodicalActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 3 targets CollisionActions; Index 0 in a 1-entry list fails 1 < 1, and the
                // comment follows that entry at 1.
                case 3:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.CollisionActions.Count && Index != -1)
                        {
                            GO.CollisionActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.CollisionActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 4 to 7 are the direction-pressed lists in up, down, left, right order, so
                // event 4 is UpPressedActions.
                case 4:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.UpPressedActions.Count && Index != -1)
                        {
                            GO.UpPressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.UpPressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 5 targets DownPressedActions; Index 3 in a 10-entry list inserts at 4 and
                // moves the old entries 4 to 9 up to 5 to 10.
                case 5:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.DownPressedActions.Count && Index != -1)
                        {
                            GO.DownPressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.DownPressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 6 targets LeftPressedActions; an empty list gets the comment as entry 0
                // for Index -1 or any larger value.
                case 6:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.LeftPressedActions.Count && Index != -1)
                        {
                            GO.LeftPressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.LeftPressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 7 targets RightPressedActions, the last direction-pressed list before the
                // button events begin.
                case 7:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.RightPressedActions.Count && Index != -1)
                        {
                            GO.RightPressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.RightPressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 8 to 12 are buttons 1 to 5 pressed, so the button number is the event
                // number minus 7; event 8 is Btn1PressedActions.
                case 8:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn1PressedActions.Count && Index != -1)
                        {
                            GO.Btn1PressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn1PressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 9 is button 2 pressed, since 9 minus 7 is 2; with one entry and Index 0
                // the comment is appended at 1.
                case 9:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn2PressedActions.Count && Index != -1)
                        {
                            GO.Btn2PressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn2PressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 10 is button 3 pressed; Index 5 in a 6-entry list fails 6 < 6 and appends
                // at 6.
                case 10:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn3PressedActions.Count && Index != -1)
                        {
                            GO.Btn3PressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn3PressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 11 is button 4 pressed; Index 0 in a 4-entry list inserts at 1.
                case 11:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn4PressedActions.Count && Index != -1)
                        {
                            GO.Btn4PressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn4PressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 12 is button 5 pressed, the last of the pressed events.
                case 12:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn5PressedActions.Count && Index != -1)
                        {
                            GO.Btn5PressedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn5PressedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 13 to 16 are the direction-released lists, again in up, down, left, right
                // order, so event 13 is UpReleasedActions.
                case 13:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.UpReleasedActions.Count && Index != -1)
                        {
                            GO.UpReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.UpReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 14 targets DownReleasedActions: 13 plus down's place in up, down, left,
                // right, counting from 0, gives 14.
                case 14:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.DownReleasedActions.Count && Index != -1)
                        {
                            GO.DownReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.DownReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 15 targets LeftReleasedActions, 13 plus 2 for left.
                case 15:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.LeftReleasedActions.Count && Index != -1)
                        {
                            GO.LeftReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.LeftReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 16 targets RightReleasedActions, 13 plus 3 for right.
                case 16:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.RightReleasedActions.Count && Index != -1)
                        {
                            GO.RightReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.RightReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 17 to 21 are buttons 1 to 5 released, so the button number is the event
                // number minus 16; event 17 is Btn1ReleasedActions.
                case 17:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn1ReleasedActions.Count && Index != -1)
                        {
                            GO.Btn1ReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn1ReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 18 is button 2 released, since 18 minus 16 is 2.
                case 18:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn2ReleasedActions.Count && Index != -1)
                        {
                            GO.Btn2ReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn2ReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 19 is button 3 released, since 19 minus 16 is 3.
                case 19:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn3ReleasedActions.Count && Index != -1)
                        {
                            GO.Btn3ReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn3ReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 20 is button 4 released, since 20 minus 16 is 4.
                case 20:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn4ReleasedActions.Count && Index != -1)
                        {
                            GO.Btn4ReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn4ReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 21 is button 5 released, the last of the released events.
                case 21:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn5ReleasedActions.Count && Index != -1)
                        {
                            GO.Btn5ReleasedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn5ReleasedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 22 to 25 are the direction-held lists in up, down, left, right order, so
                // event 22 is UpHeldActions.
                case 22:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.UpHeldActions.Count && Index != -1)
                        {
                            GO.UpHeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.UpHeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 23 targets DownHeldActions, 22 plus 1 for down.
                case 23:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.DownHeldActions.Count && Index != -1)
                        {
                            GO.DownHeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.DownHeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 24 targets LeftHeldActions, 22 plus 2 for left.
                case 24:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.LeftHeldActions.Count && Index != -1)
                        {
                            GO.LeftHeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.LeftHeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 25 targets RightHeldActions, 22 plus 3 for right.
                case 25:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.RightHeldActions.Count && Index != -1)
                        {
                            GO.RightHeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.RightHeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Events 26 to 30 are buttons 1 to 5 held, so the button number is the event
                // number minus 25; event 26 is Btn1HeldActions.
                case 26:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn1HeldActions.Count && Index != -1)
                        {
                            GO.Btn1HeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn1HeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 27 is button 2 held, since 27 minus 25 is 2.
                case 27:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn2HeldActions.Count && Index != -1)
                        {
                            GO.Btn2HeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn2HeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 28 is button 3 held, since 28 minus 25 is 3.
                case 28:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn3HeldActions.Count && Index != -1)
                        {
                            GO.Btn3HeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn3HeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 29 is button 4 held, since 29 minus 25 is 4.
                case 29:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn4HeldActions.Count && Index != -1)
                        {
                            GO.Btn4HeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn4HeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 30 is button 5 held, the last of the held events.
                case 30:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.Btn5HeldActions.Count && Index != -1)
                        {
                            GO.Btn5HeldActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.Btn5HeldActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
                // Event 31 targets AudioFinishedActions and is the highest number with a case; 32
                // or more reaches no case at all.
                case 31:
                    if (Functions.ValidateAction(Action) == "PASS")
                    {
                        if (Index + 1 < GO.AudioFinishedActions.Count && Index != -1)
                        {
                            GO.AudioFinishedActions.Insert(Index + 1, Action);
                        }
                        else
                        {
                            GO.AudioFinishedActions.Add(Action);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Error: Comment cannot be empty");
                        return false;
                    }

                    break;
            }
            // Reached by every successful case and by an event number with no case, which adds
            // nothing yet still lets Submit close with OK.
            return true;
        }

        /// <summary>
        /// Closes without adding anything and without setting DialogResult to OK, so PassedInGO
        /// keeps its lists as they were.
        /// </summary>
        private void AddCom_TB_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to Load by the designer but empty, so the form's behaviour depends only on the
        /// fields the caller sets.
        /// </summary>
        private void Form_AddComment_Load(object sender, EventArgs e)
        {
        }

        private void Form_AddComment_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape arrives here even with the text box focused, because KeyPreview is on, and it
            // acts like Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

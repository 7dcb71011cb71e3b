/*
 * Edits one event's action list of a GameObject as plain text, one action per line. On load,
 * ParseActions reads the list chosen by SelectedEventID from PassedInGO and renders each stored
 * seven-slot string array back into a text line. On Submit, the handler clears that list and calls
 * ParseCode. ParseCode splits every line on spaces outside double quotes,
 * ConvertTextActionToAction checks the token count with ValidateTextAction and maps the command
 * word to a numeric ID, and AddAction runs Functions.ValidateAction before appending. ErrorsFound
 * is shared by these methods and decides whether the form closes with DialogResult.OK or stays
 * open. PassedInGO and SelectedEventID must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace AldeMex
{
	public partial class Form_GDEScript : Form
	{
		/// <summary>
		/// Set true by ConvertTextActionToAction and ParseCode when a line fails, and cleared only
		/// by the Submit handler just before parsing, so after a submit it describes that pass
		/// alone. It is public, so a caller can read it once the form has closed.
		/// </summary>
		public bool ErrorsFound = false;
		/// <summary>
		/// The object whose action lists are read on Load and rewritten on Submit. It must be set
		/// before the form is shown, because Form_GDEScript_Load dereferences it through
		/// ParseActions. Submit clears and refills its lists directly; there is no separate copy to
		/// commit or throw away.
		/// </summary>
		public GameObject PassedInGO;
		public bool IsCollisionEvent;
		/// <summary>
		/// Chooses which of the 32 lists (IDs 0 to 31) the form shows and edits, with the same
		/// numbering in AddAction, RemoveActions and ParseActions. The default 0 is
		/// CreationActions. For a value outside 0..31 all three switches do nothing: the text box
		/// starts empty, nothing is stored, and Submit still closes with OK when every line
		/// converts.
		/// </summary>
		public int SelectedEventID = 0;
		public int SelectedActionIndex = 0;

		/// <summary>
		/// Only builds the controls. The action list is rendered later by the Load handler, so the
		/// caller can set PassedInGO and SelectedEventID between construction and showing the form.
		/// </summary>
		public Form_GDEScript()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Validates one converted action with Functions.ValidateAction and places it in the list
		/// chosen by Event. Index is the position to insert after. An Index of -1, or one whose
		/// successor is at or past the end, appends instead. Example with a list of 3: Index 0
		/// inserts at 1, Index 2 appends (3 is not below 3), and Index -1 appends. Returns false
		/// after showing the validator's message, and true otherwise, including when Event matches
		/// no case.
		/// </summary>
		private bool AddAction(GameObject GO, int Event, string[] Action, int Index)
		{
			// The 32 cases are the same apart from the list they touch. The numbering must stay in
			// step with RemoveActions and ParseActions, or a submit would write to a different
			// list than the one shown.
			switch (Event)
			{
				// Event 0 works on CreationActions. Any result other than the exact string PASS
				// counts as failure and is shown to the user as the error text.
				case 0:
					if (Functions.ValidateAction(Action) == "PASS")
					{
						// Index+1 is the slot right after Index. The Index != -1 test is needed
						// because -1+1 = 0 would otherwise pass the bounds check on any non-empty
						// list and insert at the front instead of appending.
						if (Index+1 < GO.CreationActions.Count && Index != -1)
						{
							// Elements from Index+1 onward move up one place and keep their
							// relative order.
							GO.CreationActions.Insert(Index+1, Action);
						}
						else
						{
							// Reached for Index -1 and for an Index at or past the last element;
							// both cases append.
							GO.CreationActions.Add(Action);
						}
					}
					else
					{
						// ValidateAction is called a second time here to get the message text for
						// the box. ParseCode then marks the submit as failed when false comes
						// back.
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						// The action is not stored, and the list keeps whatever earlier calls
						// already added.
						return false;
					}
					break;
				// Event 1 is DestructionActions, with the same validate and insert-or-append rule.
				case 1:
					if (Functions.ValidateAction(Action) == "PASS")
					{
						if (Index + 1 < GO.DestructionActions.Count && Index != -1)
						{
							GO.DestructionActions.Insert(Index + 1, Action);
						}
						else
						{
							GO.DestructionActions.Add(Action);
						}
					}
					else
					{
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Event 2 is PeriodicalActions.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Event 3 is CollisionActions.
				case 3:
					if (Functions.ValidateAction(Action) == "PASS")
					{
						if (Index + 1 < GO.CollisionActions.Count && Index != -1)
						{
							GO.CollisionActions.Insert(Index+1, Action);
						}
						else
						{
							GO.CollisionActions.Add(Action);
						}
					}
					else
					{
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Events 4 to 7 are the pressed lists for up, down, left and right, in that order.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Events 8 to 12 are the pressed lists for Btn1 to Btn5.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Events 13 to 21 repeat the same order (up, down, left, right, then Btn1 to Btn5)
				// for the released lists.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Events 22 to 30 repeat that order again for the held lists.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
				// Event 31, AudioFinishedActions, is the highest ID any of the three event
				// switches handle.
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
						MessageBox.Show("Error: " + Functions.ValidateAction(Action));
						return false;
					}
					break;
			}
			// Also reached when Event is outside 0..31. Nothing is validated or stored in that
			// case, yet the caller still sees success and counts the line as added.
			return true;
		}
		/// <summary>
		/// Empties the list for Event so that a Submit replaces the list instead of appending to
		/// it. Event IDs use the same mapping as AddAction, and an unmatched ID clears nothing.
		/// </summary>
		private void RemoveActions(GameObject GO, int Event)
		{
			switch (Event)
			{
				case 0:
					GO.CreationActions.Clear();
					break;
				case 1:
					GO.DestructionActions.Clear();
					break;
				case 2:
					GO.PeriodicalActions.Clear();
					break;
				case 3:
					GO.CollisionActions.Clear();
					break;
				case 4:
					GO.UpPressedActions.Clear();
					break;
				case 5:
					GO.DownPressedActions.Clear();
					break;
				case 6:
					GO.LeftPressedActions.Clear();
					break;
				case 7:
					GO.RightPressedActions.Clear();
					break;
				case 8:
					GO.Btn1PressedActions.Clear();
					break;
				case 9:
					GO.Btn2PressedActions.Clear();
					break;
				case 10:
					GO.Btn3PressedActions.Clear();
					break;
				case 11:
					GO.Btn4PressedActions.Clear();
					break;
				case 12:
					GO.Btn5PressedActions.Clear();
					break;
				case 13:
					GO.UpReleasedActions.Clear();
					break;
				case 14:
					GO.DownReleasedActions.Clear();
					break;
				case 15:
					GO.LeftReleasedActions.Clear();
					break;
				case 16:
					GO.RightReleasedActions.Clear();
					break;
				case 17:
					GO.Btn1ReleasedActions.Clear();
					break;
				case 18:
					GO.Btn2ReleasedActions.Clear();
					break;
				case 19:
					GO.Btn3ReleasedActions.Clear();
					break;
				case 20:
					GO.Btn4ReleasedActions.Clear();
					break;
				case 21:
					GO.Btn5ReleasedActions.Clear();
					break;
				case 22:
					GO.UpHeldActions.Clear();
					break;
				case 23:
					GO.DownHeldActions.Clear();
					break;
				case 24:
					GO.LeftHeldActions.Clear();
					break;
				case 25:
					GO.RightHeldActions.Clear();
					break;
				case 26:
					GO.Btn1HeldActions.Clear();
					break;
				case 27:
					GO.Btn2HeldActions.Clear();
					break;
				case 28:
					GO.Btn3HeldActions.Clear();
					break;
				case 29:
					GO.Btn4HeldActions.Clear();
					break;
				case 30:
					GO.Btn5HeldActions.Clear();
					break;
				case 31:
					GO.AudioFinishedActions.Clear();
					break;
			}
		}
		/// <summary>
		/// Checks only the command word and the number of tokens. The values themselves are checked
		/// later, by Functions.ValidateAction inside AddAction. Action.Length counts the command
		/// word too, so setx with one value and one target has length 3. Matching is exact and
		/// case-sensitive, so SETX is reported as not found. A rejection returns a message that
		/// ConvertTextActionToAction shows.
		/// </summary>
		private string ValidateTextAction(string[] Action)
		{
			// In ParseCode's use the array comes from String.Split, so element 0 always exists. A
			// blank line yields a single empty token, which falls through to the not-found
			// message.
			string tCommand = Action[0];
			switch (tCommand)
			{
				case "setx":
					// Two or three tokens: the command, one value, and an optional target that
					// SetApplyTo reads at index 2. Most one-value commands below use this same
					// range.
					if (Action.Length > 1 && Action.Length < 4)
					{
						// The success sentinel here is OK, while Functions.ValidateAction signals
						// success with PASS. The two results are checked in different methods and
						// are not interchangeable.
						return "OK";
					}
					else
					{
						// Example: setx alone (length 1) or setx 1 2 3 (length 4) ends up here.
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "sety":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setz":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addx":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addy":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addz":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "subx":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "suby":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "subz":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "create":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "destroy":
					// One or two tokens: destroy takes no value, only an optional target at index
					// 1. destroyall, pausea and resumea use the same range, and stopa and
					// setlistener express it as Length != 0.
					if (Action.Length >= 1 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "ltts":
					// Three or four tokens: two values plus an optional target at index 3. The lv
					// and gv commands, playa, loada and playposa share this range.
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "ptts":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "savegame":
					// Exactly one token: savegame takes neither value nor target.
					// ConvertTextActionToAction calls no SetApplyTo for it, so its ApplyTo stays
					// False.
					if (Action.Length == 1)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "loadgame":
					if (Action.Length == 1)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setlv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addlv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "sublv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "mullv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "divlv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setgv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addgv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "subgv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "mulgv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "divgv":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				// Four or five tokens: three values and an optional target at index 4. The
				// r-prefixed variable commands and the three audiodir commands share this range.
				case "rsetlv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "raddlv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rsublv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rmullv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rdivlv":	
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rsetgv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "raddgv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rsubgv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rmulgv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "rdivgv":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "playa":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "stopa":
					// Length cannot be 0 here, because Action[0] was already read above. In effect
					// this is the same one-or-two range as destroy.
					if (Action.Length != 0 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "loada":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "unloada":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "unloadalla":
					if (Action.Length == 1)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "destroyall":
					if (Action.Length >= 1 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "wait":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "if":
					// Six or seven tokens: five values and an optional target at index 6. This is
					// the widest command, and its five values fill Storage through Storage4.
					if (Action.Length > 5 && Action.Length < 8)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "endif":
					if (Action.Length == 1)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "pausea":
					if (Action.Length >= 1 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "resumea":
					if (Action.Length >= 1 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "ttsww":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "ttsvol":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addaudiovol":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "subaudiovol":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setaudiovol":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "loop":
					// Two or three tokens, but ConvertTextActionToAction reads the third token as
					// a second value, not as a target.
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "endloop":
					if (Action.Length == 1)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "addpitch":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "subpitch":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setpitch":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "playposa":
					if (Action.Length > 2 && Action.Length < 5)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setroff":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setrefdist":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setlistener":
					if (Action.Length != 0 && Action.Length < 3)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "stts":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setmaxdis":
					if (Action.Length > 1 && Action.Length < 4)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "setaudiodir":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "incaudiodir":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
				case "decaudiodir":
					if (Action.Length > 3 && Action.Length < 6)
					{
						return "OK";
					}
					else
					{
						return "Incorrect amount of parameters for action " + tCommand;
					}
			}
			// Reached by any word without a case above, including the empty first token of a blank
			// line. In that case the message has two spaces between Command and not.
			return "Command " + tCommand + " not found";
		}
		/// <summary>
		/// Turns every line of the text box into a stored action for SelectedEventID, in line
		/// order. Each line is tokenised by replacing the spaces outside double quotes with the ¤
		/// marker and splitting on it, so a quoted value may contain spaces. A line that fails
		/// conversion or validation is not stored, and ErrorsFound is set.
		/// </summary>
		private void ParseCode()
		{
			int ActionCount = 0;
			// A blank line becomes a single empty token and fails as an unknown command, so it
			// blocks the form from closing.
			foreach (string Line in GDEScript_TB_Code.Lines)
			{
				// Quote state is reset for every line, so a quote left open does not carry over to
				// the next line.
				bool IsQuote = false;
				// Zero-based positions in Line of the spaces that lie outside quotes.
				List<int> SpacesToReplace = new List<int>();
				int LoopCount = 0;
				// LoopCount keeps the index of CurrChar within Line, because foreach supplies no
				// index.
				foreach (char CurrChar in Line)
				{
					// Marks a quote that has just opened, so the closing check below does not
					// close it again on the same character.
					bool FirstFoundQuote = false;
					if (CurrChar == '"' && IsQuote == false)
					{
						if(IsQuote == false)
						{
							IsQuote = true;
							FirstFoundQuote = true;
						}
					}
					// Closes an open span on any later quote. Trace for a"b c" d: the quote at 1
					// opens a span, the space at 3 is inside and kept, the quote at 5 closes the
					// span, and the space at 6 is recorded.
					if (CurrChar == '"')
					{
						if (IsQuote == true && !FirstFoundQuote)
						{
							IsQuote = false;
						}
					}
					// The quote characters themselves stay in the line, so tokens still carry
					// them. ConvertTextActionToAction and SetApplyTo trim them later.
					if (IsQuote == false && CurrChar == ' ')
					{
						SpacesToReplace.Add(LoopCount);
					}
					LoopCount++;
				}
				// The builder starts as a copy of the line, so every recorded index is in range.
				StringBuilder builder = new StringBuilder(Line);
				foreach (int index in SpacesToReplace)
				{
					// A ¤ already present in the line also splits there, because it cannot be told
					// apart from a replaced space. Two spaces in a row produce an empty token
					// between them.
					builder[index] = '¤';
				}
				// Example: setx "10" Box has outside spaces at 4 and 9 and gives the tokens setx,
				// "10" and Box, with the quotes still on the second token.
				var Args = builder.ToString().Split(new char[] { '¤' });
				// A valid line runs ConvertTextActionToAction twice: once to test the result and
				// once to get the array that is stored. An invalid line runs only the first call,
				// so its message box appears once.
				if(ConvertTextActionToAction(Args) != null)
				{
					// Index -1 always appends, so the stored order matches the line order.
					if(AddAction(PassedInGO, SelectedEventID, ConvertTextActionToAction(Args), -1) == true)
					{
						ActionCount++;
					}
					else
					{
						// ParseCode never clears the flag. The remaining lines are still
						// parsed and the valid ones still stored, so one submit reports every bad
						// line.
						ErrorsFound = true;
					}
				}
				else
				{
					// Reached for unknown commands and wrong token counts. Their message was
					// already shown inside ConvertTextActionToAction.
					ErrorsFound = true;
				}
			}
		}
		/// <summary>
		/// Fills the text box with the list for SelectedEventID, one converted action per line,
		/// joined by CR LF with no newline after the last entry. The missing trailing separator
		/// matters: a final blank line would fail as an unknown command on the next Submit. Text is
		/// appended to what the box already holds, which is empty when this runs from Load. An
		/// empty list or an unmatched ID leaves the box untouched.
		/// </summary>
		private void ParseActions()
		{
			// Cases follow AddAction's event numbering.
			switch (SelectedEventID)
			{
				case 0:
					// Events 0 to 2 test i < Count - 1, and the later cases test i != Count - 1.
					// For i in 0..Count-1 both skip the separator only after the last item.
					for (int i = 0; i < PassedInGO.CreationActions.Count; i++)
					{
						// Each element must have at least seven slots, because
						// ConvertActionToTextAction reads indexes 0 to 6.
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.CreationActions[i]);
						if (i < (PassedInGO.CreationActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 1:
					for (int i = 0; i < PassedInGO.DestructionActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.DestructionActions[i]);
						if (i < (PassedInGO.DestructionActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 2:
					for (int i = 0; i < PassedInGO.PeriodicalActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.PeriodicalActions[i]);
						if (i < (PassedInGO.PeriodicalActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 3:
					for (int i = 0; i < PassedInGO.CollisionActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.CollisionActions[i]);
						if (i != (PassedInGO.CollisionActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 4:
					for (int i = 0; i < PassedInGO.UpPressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.UpPressedActions[i]);
						if (i != (PassedInGO.UpPressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 5:
					for (int i = 0; i < PassedInGO.DownPressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.DownPressedActions[i]);
						if (i != (PassedInGO.DownPressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 6:
					for (int i = 0; i < PassedInGO.LeftPressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.LeftPressedActions[i]);
						if (i != (PassedInGO.LeftPressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 7:
					for (int i = 0; i < PassedInGO.RightPressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.RightPressedActions[i]);
						if (i != (PassedInGO.RightPressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 8:
					for (int i = 0; i < PassedInGO.Btn1PressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn1PressedActions[i]);
						if (i != (PassedInGO.Btn1PressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 9:
					for (int i = 0; i < PassedInGO.Btn2PressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn2PressedActions[i]);
						if (i != (PassedInGO.Btn2PressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 10:
					for (int i = 0; i < PassedInGO.Btn3PressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn3PressedActions[i]);
						if (i != (PassedInGO.Btn3PressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 11:
					for (int i = 0; i < PassedInGO.Btn4PressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn4PressedActions[i]);
						if (i != (PassedInGO.Btn4PressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 12:
					for (int i = 0; i < PassedInGO.Btn5PressedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn5PressedActions[i]);
						if (i != (PassedInGO.Btn5PressedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 13:
					for (int i = 0; i < PassedInGO.UpReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.UpReleasedActions[i]);
						if (i != (PassedInGO.UpReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 14:
					for (int i = 0; i < PassedInGO.DownReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.DownReleasedActions[i]);
						if (i != (PassedInGO.DownReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 15:
					for (int i = 0; i < PassedInGO.LeftReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.LeftReleasedActions[i]);
						if (i != (PassedInGO.LeftReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 16:
					for (int i = 0; i < PassedInGO.RightReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.RightReleasedActions[i]);
						if (i != (PassedInGO.RightReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 17:
					for (int i = 0; i < PassedInGO.Btn1ReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn1ReleasedActions[i]);
						if (i != (PassedInGO.Btn1ReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 18:
					for (int i = 0; i < PassedInGO.Btn2ReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn2ReleasedActions[i]);
						if (i != (PassedInGO.Btn2ReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 19:
					for (int i = 0; i < PassedInGO.Btn3ReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn3ReleasedActions[i]);
						if (i != (PassedInGO.Btn3ReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 20:
					for (int i = 0; i < PassedInGO.Btn4ReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn4ReleasedActions[i]);
						if (i != (PassedInGO.Btn4ReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 21:
					for (int i = 0; i < PassedInGO.Btn5ReleasedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn5ReleasedActions[i]);
						if (i != (PassedInGO.Btn5ReleasedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 22:
					for (int i = 0; i < PassedInGO.UpHeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.UpHeldActions[i]);
						if (i != (PassedInGO.UpHeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 23:
					for (int i = 0; i < PassedInGO.DownHeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.DownHeldActions[i]);
						if (i != (PassedInGO.DownHeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 24:
					for (int i = 0; i < PassedInGO.LeftHeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.LeftHeldActions[i]);
						if (i != (PassedInGO.LeftHeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 25:
					for (int i = 0; i < PassedInGO.RightHeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.RightHeldActions[i]);
						if (i != (PassedInGO.RightHeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 26:
					for (int i = 0; i < PassedInGO.Btn1HeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn1HeldActions[i]);
						if (i != (PassedInGO.Btn1HeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 27:
					for (int i = 0; i < PassedInGO.Btn2HeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn2HeldActions[i]);
						if (i != (PassedInGO.Btn2HeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 28:
					for (int i = 0; i < PassedInGO.Btn3HeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn3HeldActions[i]);
						if (i != (PassedInGO.Btn3HeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 29:
					for (int i = 0; i < PassedInGO.Btn4HeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn4HeldActions[i]);
						if (i != (PassedInGO.Btn4HeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 30:
					for (int i = 0; i < PassedInGO.Btn5HeldActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.Btn5HeldActions[i]);
						if (i != (PassedInGO.Btn5HeldActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
				case 31:
					for (int i = 0; i < PassedInGO.AudioFinishedActions.Count; i++)
					{
						GDEScript_TB_Code.Text += ConvertActionToTextAction(PassedInGO.AudioFinishedActions[i]);
						if (i != (PassedInGO.AudioFinishedActions.Count - 1))
						{
							GDEScript_TB_Code.Text += "\r\n";
						}
					}
					break;
			}
		}
		/// <summary>
		/// Works out the target slot of an action from one token. When the array has more than
		/// Length elements, the token at ApplyToIndex decides: empty gives False, the exact text
		/// ColGO gives True, and anything else is kept with its surrounding double quotes trimmed.
		/// Otherwise ApplyTo comes back unchanged; ConvertTextActionToAction starts it at False.
		/// Every call here passes Length equal to ApplyToIndex, so the length test also keeps the
		/// index in range.
		/// </summary>
		private string SetApplyTo(int Length, int ApplyToIndex, string[] TextAction, string ApplyTo)
		{
			if (TextAction.Length > Length)
			{
				// An empty token comes from a doubled or trailing space in ParseCode, or from an
				// empty stored slot.
				if (TextAction[ApplyToIndex] == "")
				{
					ApplyTo = "False";
				}
				else
				{
					// The comparison happens before trimming, so only an unquoted ColGO becomes
					// True. Typed as "ColGO", the target is stored as the plain text ColGO.
					if (TextAction[ApplyToIndex] == "ColGO")
					{
						ApplyTo = "True";
					}
					else
					{
						// Only double quotes are trimmed here, not the slashes that value slots
						// also lose. Example: "Box" becomes Box.
						ApplyTo = TextAction[ApplyToIndex].Trim(new char[] { '"' });
					}
				}
			}
			return ApplyTo;
		}
		/// <summary>
		/// Maps a tokenised line to the stored form: a seven-slot string array of CommandID,
		/// Storage, Storage1, Storage2, Storage3, Storage4 and ApplyTo, with unused slots left as
		/// empty strings. Values lose their leading and trailing double quotes and slashes. When
		/// ValidateTextAction rejects the line, the method sets ErrorsFound, shows the message and
		/// returns null.
		/// </summary>
		private string[] ConvertTextActionToAction(string[] TextAction)
		{
			string StringAction = TextAction[0];
			string Storage = "";
			string Storage1 = "";
			string Storage2 = "";
			string Storage3 = "";
			string Storage4 = "";
			// False means no explicit target. SetApplyTo replaces it only when the optional last
			// token is present.
			string ApplyTo = "False";
			// Numeric IDs are kept as strings. ConvertActionToTextAction switches on the same
			// strings, so the two methods must change together.
			string CommandID = "";
			// ValidateTextAction guarantees enough tokens for every index read below. Without it,
			// TextAction[2] on a one-value line would throw.
			if (ValidateTextAction(TextAction) == "OK")
			{
				// The branches are separate ifs rather than else-ifs, but the command words are
				// all distinct, so at most one branch matches.
				if (StringAction == "setx")
				{
					CommandID = "1";
					// Single-value commands such as setx put their value in Storage1 and leave
					// Storage empty. Example: setx "10" gives {"1", "", "10", "", "", "",
					// "False"}.
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "sety")
				{
					CommandID = "2";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setz")
				{
					CommandID = "3";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "addx")
				{
					CommandID = "4";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "addy")
				{
					CommandID = "5";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "addz")
				{
					CommandID = "6";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "subx")
				{
					CommandID = "7";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "suby")
				{
					CommandID = "8";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "subz")
				{
					CommandID = "9";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "create")
				{
					CommandID = "10";
					// create and unloada put their single value in Storage instead of Storage1.
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "destroy")
				{
					CommandID = "11";
					// There is no value slot, only the optional target at index 1.
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "ltts")
				{
					CommandID = "12";
					// Two-value commands fill Storage and then Storage1 from tokens 1 and 2, and
					// take the target from index 3.
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "ptts")
				{
					CommandID = "13";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "savegame")
				{
					// No token follows the command word, so ApplyTo stays False.
					CommandID = "14";
				}
				if (StringAction == "loadgame")
				{
					CommandID = "15";
				}
				if (StringAction == "setlv")
				{
					CommandID = "16";
					// Example: setlv a "5" Box gives Storage a, Storage1 5 and ApplyTo Box.
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "addlv")
				{
					CommandID = "17";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "sublv")
				{
					CommandID = "18";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "mullv")
				{
					CommandID = "19";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "divlv")
				{
					CommandID = "20";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "setgv")
				{
					CommandID = "21";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "addgv")
				{
					CommandID = "22";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "subgv")
				{
					CommandID = "23";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "mulgv")
				{
					CommandID = "24";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "divgv")
				{
					CommandID = "25";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "rsetlv")
				{
					CommandID = "26";
					// Three-value commands fill Storage, Storage1 and Storage2 from tokens 1 to 3,
					// and take the target from index 4.
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "raddlv")
				{
					CommandID = "27";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rsublv")
				{
					CommandID = "28";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rmullv")
				{
					CommandID = "29";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rdivlv")
				{
					CommandID = "30";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rsetgv")
				{
					CommandID = "31";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "raddgv")
				{
					CommandID = "32";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rsubgv")
				{
					CommandID = "33";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rmulgv")
				{
					CommandID = "34";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "rdivgv")
				{
					CommandID = "35";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "playa")
				{
					CommandID = "36";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "stopa")
				{
					CommandID = "37";
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "loada")
				{
					CommandID = "38";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "unloada")
				{
					CommandID = "39";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "unloadalla")
				{
					CommandID = "40";
				}
				if (StringAction == "destroyall")
				{
					CommandID = "41";
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "wait")
				{
					CommandID = "42";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "if")
				{
					CommandID = "43";
					// The five tokens after if go, in order, into Storage through Storage4, and
					// the target is token 6.
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					Storage3 = TextAction[4].Trim(new char[] { '"', '/' });
					Storage4 = TextAction[5].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(6, 6, TextAction, ApplyTo);
				}
				if (StringAction == "endif")
				{
					CommandID = "44";
				}
				if (StringAction == "pausea")
				{
					CommandID = "45";
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "resumea")
				{
					CommandID = "46";
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "ttsww")
				{
					CommandID = "47";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "ttsvol")
				{
					CommandID = "48";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "addaudiovol")
				{
					CommandID = "49";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "subaudiovol")
				{
					CommandID = "50";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setaudiovol")
				{
					CommandID = "51";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "loop")
				{
					CommandID = "52";
					// The second loop value is optional and lands in Storage, while the first
					// value goes to Storage1.
					if (TextAction.Length > 2)
					{
						Storage = TextAction[2].Trim(new char[] { '"', '/' });
					}
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					// ValidateTextAction allows at most three tokens for loop, so index 3 never
					// exists and a loop line always keeps ApplyTo False.
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "endloop")
				{
					CommandID = "53";
				}
				if (StringAction == "addpitch")
				{
					CommandID = "54";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "subpitch")
				{
					CommandID = "55";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setpitch")
				{
					CommandID = "56";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "playposa")
				{
					CommandID = "57";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(3, 3, TextAction, ApplyTo);
				}
				if (StringAction == "setroff")
				{
					CommandID = "58";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setrefdist")
				{
					CommandID = "59";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setlistener")
				{
					CommandID = "60";
					ApplyTo = SetApplyTo(1, 1, TextAction, ApplyTo);
				}
				if (StringAction == "stts")
				{
					CommandID = "61";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setmaxdis")
				{
					CommandID = "62";
					Storage1 = TextAction[1].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(2, 2, TextAction, ApplyTo);
				}
				if (StringAction == "setaudiodir")
				{
					CommandID = "63";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "incaudiodir")
				{
					CommandID = "64";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				if (StringAction == "decaudiodir")
				{
					CommandID = "65";
					Storage = TextAction[1].Trim(new char[] { '"', '/' });
					Storage1 = TextAction[2].Trim(new char[] { '"', '/' });
					Storage2 = TextAction[3].Trim(new char[] { '"', '/' });
					ApplyTo = SetApplyTo(4, 4, TextAction, ApplyTo);
				}
				// ConvertActionToTextAction reads back this fixed order through Action[0] to
				// Action[6]. The same array is what AddAction passes to Functions.ValidateAction.
				return new string[]
				{
					CommandID,
					Storage,
					Storage1,
					Storage2,
					Storage3,
					Storage4,
					ApplyTo
				};
			}
			else
			{
				// Set here as well as by the caller, so a null return always leaves the flag set.
				ErrorsFound = true;
				// ValidateTextAction is called again to get the message text, because the first
				// result was only compared with OK.
				MessageBox.Show(ValidateTextAction(TextAction));
				return null;
			}
		}
		/// <summary>
		/// Renders one stored action back as a script line: the command word, then each slot the
		/// command uses, each wrapped in double quotes and separated by single spaces, then the
		/// target in quotes unless it is False. The quoting lets ParseCode read the line back,
		/// since a value with spaces stays one token. The array needs at least seven elements. An
		/// unknown CommandID gives an empty command word, and only a non-False target follows it.
		/// </summary>
		private string ConvertActionToTextAction(string[] Action)
		{
			string TextAction = "";
			string Storage = Action[1];
			string Storage1 = Action[2];
			string Storage2 = Action[3];
			string Storage3 = Action[4];
			string Storage4 = Action[5];
			string ApplyTo = Action[6];
			string CommandID = Action[0];
			// Each flag marks a slot that the command prints. Slots print in the fixed order
			// Storage, then Storage1 to Storage4, whatever order the case assigned them in.
			bool IsUsingStorage = false;
			bool IsUsingStorage1 = false;
			bool IsUsingStorage2 = false;
			bool IsUsingStorage3 = false;
			bool IsUsingStorage4 = false;
			// The array has at least seven elements, so this always reads Action[6]: empty becomes
			// False, ColGO becomes True, and other text loses its surrounding quotes. Example: a
			// stored True prints as "True" and parses back to True, so targets survive a round
			// trip.
			ApplyTo = SetApplyTo(6, 6, Action, ApplyTo);
			// Uses the same string IDs as ConvertTextActionToAction. An ID without a case here
			// prints no command word.
			switch (CommandID)
			{
				case "1":
					TextAction = "setx";
					// Example: {"1", "", "10", "", "", "", "False"} prints as setx "10". Storage
					// is empty and unflagged, so it is not printed.
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "2":
					TextAction = "sety";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "3":
					TextAction = "setz";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "4":
					TextAction = "addx";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "5":
					TextAction = "addy";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "6":
					TextAction = "addz";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "7":
					TextAction = "subx";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "8":
					TextAction = "suby";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "9":
					TextAction = "subz";
					// Values that came through ConvertTextActionToAction already lost their outer
					// quotes and slashes, so this trim changes a value only if it was stored with
					// those characters.
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					IsUsingStorage1 = true;
					break;
				case "10":
					TextAction = "create";
					Storage = Action[1].Trim(new char[] { '"', '/' });
					IsUsingStorage = true;
					break;
				case "11":
					// There is no value slot. A target, if any, is added after the switch.
					TextAction = "destroy";
					break;
				case "12":
					TextAction = "ltts";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "13":
					TextAction = "ptts";
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					IsUsingStorage1 = true;
					break;
				case "14":
					TextAction = "savegame";
					break;
				case "15":
					TextAction = "loadgame";
					break;
				case "16":
					TextAction = "setlv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "17":
					TextAction = "addlv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "18":
					TextAction = "sublv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "19":
					TextAction = "mullv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "20":
					TextAction = "divlv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "21":
					TextAction = "setgv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "22":
					TextAction = "addgv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "23":
					TextAction = "subgv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "24":
					TextAction = "mulgv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "25":
					TextAction = "divgv";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "26":
					TextAction = "rsetlv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "27":
					TextAction = "raddlv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "28":
					TextAction = "rsublv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "29":
					TextAction = "rmullv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "30":
					TextAction = "rdivlv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "31":
					TextAction = "rsetgv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "32":
					TextAction = "raddgv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "33":
					TextAction = "rsubgv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "34":
					TextAction = "rmulgv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "35":
					TextAction = "rdivgv";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					break;
				case "36":
					TextAction = "playa";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "37":
					TextAction = "stopa";
					break;
				case "38":
					TextAction = "loada";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "39":
					TextAction = "unloada";
					Storage = Action[1];
					IsUsingStorage = true;
					break;
				case "40":
					TextAction = "unloadalla";
					break;
				case "41":
					TextAction = "destroyall";
					break;
				case "42":
					TextAction = "wait";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "43":
					TextAction = "if";
					Storage = Action[1];
					Storage1 = Action[2];
					Storage2 = Action[3];
					Storage3 = Action[4];
					Storage4 = Action[5];
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					IsUsingStorage = true;
					IsUsingStorage3 = true;
					IsUsingStorage4 = true;
					break;
				case "44":
					TextAction = "endif";
					break;
				case "45":
					TextAction = "pausea";
					break;
				case "46":
					TextAction = "resumea";
					break;
				case "47":
					TextAction = "ttsww";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "48":
					TextAction = "ttsvol";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "49":
					TextAction = "addaudiovol";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "50":
					TextAction = "subaudiovol";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "51":
					TextAction = "setaudiovol";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "52":
					TextAction = "loop";
					// Action always has seven elements here, so this test is true and the two
					// slots swap: Action[2], the loop's first token, prints first, and Action[1],
					// the optional second value, prints after it. Example: {"52", "", "3", ...}
					// prints as loop "3" "", which parses back to the same array.
					if (Action.Length > 2)
					{
						Storage = Action[2];
						IsUsingStorage = true;
					}
					Storage1 = Action[1];
					IsUsingStorage1 = true;
					break;
				case "53":
					TextAction = "endloop";
					break;
				case "54":
					TextAction = "addpitch";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "55":
					TextAction = "subpitch";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "56":
					TextAction = "setpitch";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "57":
					TextAction = "playposa";
					Storage = Action[1];
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					IsUsingStorage = true;
					break;
				case "58":
					TextAction = "setroff";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "59":
					TextAction = "setrefdist";
					Storage1 = Action[2];
					IsUsingStorage1 = true;
					break;
				case "60":
					TextAction = "setlistener";
					break;
				case "61":
					TextAction = "stts";
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					IsUsingStorage1 = true;
					break;
				case "62":
					TextAction = "setmaxdis";
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					IsUsingStorage1 = true;
					break;
				case "63":
					TextAction = "setaudiodir";
					Storage = Action[1].Trim(new char[] { '"', '/' });
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					Storage2 = Action[3].Trim(new char[] { '"', '/' });
					IsUsingStorage = true;
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					break;
				case "64":
					TextAction = "incaudiodir";
					Storage = Action[1].Trim(new char[] { '"', '/' });
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					Storage2 = Action[3].Trim(new char[] { '"', '/' });
					IsUsingStorage = true;
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					break;
				case "65":
					TextAction = "decaudiodir";
					Storage = Action[1].Trim(new char[] { '"', '/' });
					Storage1 = Action[2].Trim(new char[] { '"', '/' });
					Storage2 = Action[3].Trim(new char[] { '"', '/' });
					IsUsingStorage = true;
					IsUsingStorage1 = true;
					IsUsingStorage2 = true;
					break;
			}
			// Only flagged slots print, so an empty unflagged slot adds nothing, while a flagged
			// empty slot still prints as "".
			if (IsUsingStorage)
			{
				TextAction = TextAction + " \"" + Storage + "\"";
			}
			if (IsUsingStorage1 == true)
			{
				TextAction = TextAction + " \"" + Storage1 + "\"";
			}
			if (IsUsingStorage2 == true)
			{
				TextAction = TextAction + " \"" + Storage2 + "\"";
			}
			if (IsUsingStorage3 == true)
			{
				TextAction = TextAction + " \"" + Storage3 + "\"";
			}
			if (IsUsingStorage4 == true)
			{
				TextAction = TextAction + " \"" + Storage4 + "\"";
			}
			// False, the default for no target, is left out so the line parses back with no target
			// token.
			if(ApplyTo != "False")
			{
				TextAction = TextAction + " \"" + ApplyTo + "\"";
			}
			return TextAction;
		}

		/// <summary>
		/// Replaces the selected event's list with the parsed text. The list is cleared first
		/// because ParseCode only appends, so without the clear each Submit would add the lines
		/// again. If any line fails, the form stays open and the list holds only the lines that
		/// passed, in their original order.
		/// </summary>
		private void GDEScript_btn_Submit_Click(object sender, EventArgs e)
		{
			RemoveActions(PassedInGO, SelectedEventID);
			// Reset before parsing, so an earlier failed submit does not block this one.
			ErrorsFound = false;
			ParseCode();
			if (!ErrorsFound)
			{
				// Setting DialogResult before Close lets a caller that opened the form with
				// ShowDialog see OK.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Restores nothing. After a failed Submit, the partly refilled list stays as it is.
		/// </summary>
		private void GDEScript_btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens the command list without blocking this form. Each click creates another window.
		/// </summary>
		private void GDEScript_btn_CommandList_Click(object sender, EventArgs e)
		{
			Form_GDEScriptCommands Form = new Form_GDEScriptCommands();
			Form.Show();
		}

		/// <summary>
		/// Renders the list once, when the form loads, which is after the caller has set PassedInGO
		/// and SelectedEventID.
		/// </summary>
		private void Form_GDEScript_Load(object sender, EventArgs e)
		{
			ParseActions();
		}
	}
}

/*
 * Builds one action record, a seven-string array, and inserts it into one of a game object's
 * per-event action lists. The user picks an action directly or through a category filter and
 * quick-key shortcuts, and each choice shows, hides and relabels the data, parameter, browse and
 * condition inputs. On Submit the inputs are packed into the array, checked by
 * Functions.ValidateAction, and placed after the selected position in the list chosen by
 * SelectedEventID. PassedInGO, SelectedEventID, SelectedActionIndex and IsCollisionEvent must be
 * set before the form loads, and DialogResult becomes OK only once the action is stored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Input;
namespace AldeMex
{
    /// <summary>
    /// Holds the target object and insert position in public fields, the widgets built by
    /// InitializeComponent, and the quick-key flags. All behaviour runs in event handlers that
    /// InitializeComponent wires to the controls, so the class has no logic of its own outside
    /// those handlers and AddAction.
    /// </summary>
    public class Form_NewGOAction : System.Windows.Forms.Form
    {
        /// <summary>
        /// AddAction inserts into this object's action lists in place, so the new record lives in
        /// the same object the caller passed in; it must be set before Submit or the list lookup
        /// fails.
        /// </summary>
        public AldeMex.GameObject PassedInGO;
        /// <summary>
        /// Read only in Form_NewGOAction_Load to show or hide the Collision target option, so it
        /// must be set before the form loads; changing it later does not update the radio button.
        /// </summary>
        public bool IsCollisionEvent;
        /// <summary>
        /// Selects the list AddAction writes to: 0 creation, 1 destruction, 2 periodical, 3
        /// collision, 4 to 30 the pressed, released and held input lists, 31 audio finished. Any
        /// other value matches no case, stores nothing and still counts as success.
        /// </summary>
        public int SelectedEventID;
        /// <summary>
        /// Position of the currently selected action in the target list; the new action goes
        /// directly after it, while -1 or the last position both append. AddAction has a worked
        /// example.
        /// </summary>
        public int SelectedActionIndex;
        private System.Windows.Forms.Label NA_Lbl_Action;
        /// <summary>
        /// Master action list. Its SelectedIndex plus one becomes the stored action code, so the
        /// item order set in InitializeComponent must stay in step with the switch in
        /// NA_DD_Action_SelectedIndexChanged and with the special indexes 9 and 42 in
        /// NA_Btn_Submit_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox NA_DD_Action;
        private System.Windows.Forms.Label NA_Lbl_Data;
        private System.Windows.Forms.Label NA_Lbl_Par2;
        private System.Windows.Forms.Label NA_Lbl_Par1;
        /// <summary>
        /// Data, Par1 and Par2 feed array slots 1, 2 and 3 for every action except Condition Begin,
        /// whether or not the current action shows them.
        /// </summary>
        private System.Windows.Forms.TextBox NA_TF_Data;
        private System.Windows.Forms.TextBox NA_TF_Par1;
        private System.Windows.Forms.TextBox NA_TF_Par2;
        private System.Windows.Forms.Button NA_Btn_Browse;
        /// <summary>
        /// Condition group: shown only for action index 42 and read only on the condition path of
        /// NA_Btn_Submit_Click.
        /// </summary>
        private System.Windows.Forms.GroupBox NA_GB_IfSection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Left-hand name of a condition. Its scope comes from NA_DD_VarType (L, G, C or Col), and
        /// the right-hand side comes from NA_TF_IFCheckVar with its scope from NA_DD_CheckVarType
        /// (L, G or C).
        /// </summary>
        private System.Windows.Forms.TextBox NA_TF_IFVar;
        private System.Windows.Forms.TextBox NA_TF_IFCheckVar;
        private System.Windows.Forms.ComboBox NA_DD_VarType;
        /// <summary>
        /// Comparison operator for a condition. Every entry is stored as displayed except 'NOT ==',
        /// which Submit rewrites to '!='.
        /// </summary>
        private System.Windows.Forms.ComboBox NA_DD_Operator;
        private System.Windows.Forms.ComboBox NA_DD_CheckVarType;
        private System.Windows.Forms.Button NA_Btn_Submit;
        /// <summary>
        /// File picker limited to .ogg files by its filter; only the Browse button opens it.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog AudioFileBrowser;
        private System.Windows.Forms.Button NA_Btn_Cancel;
        /// <summary>
        /// Category filter. Its handler compares its text, not its index, to decide which subset
        /// goes into NA_DD_FilteredAction, but the quick keys select it by index: 1 Co-Ordinates, 2
        /// Game, 3 Audio, 4 Local Variables, 5 Global Variables.
        /// </summary>
        private System.Windows.Forms.ComboBox NA_DD_Filter;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// User-facing action picker. Selecting an entry copies its text into NA_DD_Action, so an
        /// entry takes effect only when its spelling matches an NA_DD_Action item exactly.
        /// </summary>
        private System.Windows.Forms.ComboBox NA_DD_FilteredAction;

        // Quick keys
        private bool QK_LocalVars = false;
        /// <summary>
        /// Each flag is true only while its letter key is held down: L local, D global, G game, A
        /// audio, C coordinates. KeyDown sets it and KeyUp clears it, and a digit pressed meanwhile
        /// jumps to an entry in that category.
        /// </summary>
        private bool QK_GlobalVars = false;
        private bool QK_GameActions = false;
        private bool QK_AudioActions = false;
        private bool QK_Coords = false;

        /// <summary>
        /// Only builds the controls; the filtered list contents and default selections are applied
        /// later in Form_NewGOAction_Load.
        /// </summary>
        public Form_NewGOAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reconfigures the input area for the selected action. Each case chooses which of Data,
        /// Parameter 1, Parameter 2, Browse and the condition group are visible, then sets the
        /// first three captions. Cases are keyed by NA_DD_Action index, so inserting or reordering
        /// items there shifts every case after the change.
        /// </summary>
        private void NA_DD_Action_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (NA_DD_Action.SelectedIndex)
            {
                // Indexes 0 to 8 (set, add and subtract on X, Y and Z) take one number in
                // Parameter 1. For example, index 3 'Add X' shows only Par1, captioned 'X
                // Increment', and is stored with code 4.
                case 0:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "X Co-Ordinate", "");
                        break;
                    }
                case 1:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Y Co-Ordinate", "");
                        break;
                    }
                case 2:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Z Co-Ordinate", "");
                        break;
                    }
                case 3:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "X Increment", "");
                        break;
                    }
                case 4:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Y Increment", "");
                        break;
                    }
                case 5:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Z Increment", "");
                        break;
                    }
                case 6:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "X Decrement", "");
                        break;
                    }
                case 7:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Y Decrement", "");
                        break;
                    }
                case 8:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Z Decrement", "");
                        break;
                    }
                // Index 9 'Create Object' takes only a name in Data; Submit appends '.dat' to that
                // name when it is not empty.
                case 9:
                    {
                        SetVisibleActionControls(true, false, false, false, false);
                        SetActionControlLabels("Game Object", "", "");
                        break;
                    }
                // Index 10 and the other all-false cases need no input. The hidden boxes keep
                // their text, and Submit still copies it into slots 1 to 3.
                case 10:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                // Index 11 takes the spoken text in Data and the channel in Parameter 1; index 12
                // takes only the channel.
                case 11:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("TTS Message", "TTS Channel", "");
                        break;
                    }
                case 12:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "TTS Channel", "");
                        break;
                    }
                case 13:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 14:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                // Indexes 15 to 24 (set, add, subtract, multiply and divide, on local and then
                // global variables) take a variable name in Data and an operand in Parameter 1.
                case 15:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 16:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 17:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 18:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 19:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 20:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 21:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 22:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 23:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                case 24:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Value", "");
                        break;
                    }
                // Indexes 25 to 34 are the random forms of the same ten operations. They also show
                // Parameter 2, so Par1 holds the minimum and Par2 the maximum of the range.
                case 25:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 26:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 27:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 28:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 29:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 30:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 31:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 32:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 33:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                case 34:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Variable", "Min Value", "Max Value");
                        break;
                    }
                // Index 35 'Play Audio' takes a sound name and a volume; index 56 'Play Positional
                // Audio' uses the same two fields.
                case 35:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Sound", "Volume", "");
                        break;
                    }
                case 36:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                // Index 37 'Load Audio' is the only case that shows Browse. The picked file's
                // project-relative path lands in Parameter 1, captioned 'Directory', while Data
                // names the sound.
                case 37:
                    {
                        SetVisibleActionControls(true, true, false, true, false);
                        SetActionControlLabels("New Sound", "Directory", "");
                        break;
                    }
                case 38:
                    {
                        SetVisibleActionControls(true, false, false, false, false);
                        SetActionControlLabels("Sound", "", "");
                        break;
                    }
                case 39:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 40:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 41:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Seconds", "");
                        break;
                    }
                // Index 42 'Condition Begin' hides Data and both parameters and shows only the
                // condition group. This matches the branch in NA_Btn_Submit_Click that packs the
                // condition fields instead of the general ones.
                case 42:
                    {
                        SetVisibleActionControls(false, false, false, false, true);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                // Index 43 'Condition End' carries no input of its own.
                case 43:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 44:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 45:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 46:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Word Rate", "");
                        break;
                    }
                case 47:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Volume", "");
                        break;
                    }
                case 48:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Volume+", "");
                        break;
                    }
                case 49:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Volume-", "");
                        break;
                    }
                case 50:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Volume", "");
                        break;
                    }
                // Index 51 'For Loop Begin' takes a variable in Data and a mode value in Parameter
                // 1; index 52 ends the loop and takes nothing.
                case 51:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Variable", "Mode", "");
                        break;
                    }
                case 52:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 53:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Pitch+", "");
                        break;
                    }
                case 54:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Pitch-", "");
                        break;
                    }
                case 55:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Pitch", "");
                        break;
                    }
                case 56:
                    {
                        SetVisibleActionControls(true, true, false, false, false);
                        SetActionControlLabels("Sound", "Volume", "");
                        break;
                    }
                case 57:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Rolloff Factor", "");
                        break;
                    }
                case 58:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Ref Distance", "");
                        break;
                    }
                case 59:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        SetActionControlLabels("", "", "");
                        break;
                    }
                case 60:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "TTS Channel", "");
                        break;
                    }
                case 61:
                    {
                        SetVisibleActionControls(false, true, false, false, false);
                        SetActionControlLabels("", "Max Distance", "");
                        break;
                    }
                // Indexes 62 to 64 set, increase or decrease the audio direction and take X, Y and
                // Z in Data, Par1 and Par2.
                case 62:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Audio X", "Audio Y", "Audio Z");
                        break;
                    }
                case 63:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Audio X", "Audio Y", "Audio Z");
                        break;
                    }
                case 64:
                    {
                        SetVisibleActionControls(true, true, true, false, false);
                        SetActionControlLabels("Audio X", "Audio Y", "Audio Z");
                        break;
                    }
                // Any index outside 0 to 64, including -1 when nothing is selected, hides every
                // input. Labels are not reset here, so they keep the previous action's captions.
                default:
                    {
                        SetVisibleActionControls(false, false, false, false, false);
                        break;
                    }
            } //End switch
        }

        /// <summary>
        /// Applies one visibility flag per input group and toggles each label with its text box, so
        /// no caption is left without its field. Hiding clears no text, so values typed for an
        /// earlier action stay in the boxes.
        /// </summary>
        private void SetVisibleActionControls(bool Data, bool Parameter1, bool Parameter2, bool BrowseAudioFile, bool ConditionalSection)
        {
            NA_TF_Data.Visible = Data;
            NA_Lbl_Data.Visible = Data;
            NA_Lbl_Par1.Visible = Parameter1;
            NA_TF_Par1.Visible = Parameter1;
            NA_Lbl_Par2.Visible = Parameter2;
            NA_TF_Par2.Visible = Parameter2;
            NA_Btn_Browse.Visible = BrowseAudioFile;
            NA_GB_IfSection.Visible = ConditionalSection;
        }

        /// <summary>
        /// Sets captions for the three general inputs. Callers pass an empty string for any group
        /// that the matching SetVisibleActionControls call hides.
        /// </summary>
        private void SetActionControlLabels(string Data, string Parameter1, string Parameter2)
        {
            NA_Lbl_Data.Text = Data;
            NA_Lbl_Par1.Text = Parameter1;
            NA_Lbl_Par2.Text = Parameter2;
        }

        /// <summary>
        /// Applies default selections and fills the filtered picker before the dialog is first
        /// shown.
        /// </summary>
        private void Form_NewGOAction_Load(object sender, System.EventArgs e)
        {
            // Moving from no selection to index 0 fires NA_DD_Action_SelectedIndexChanged, so the
            // form opens configured for 'Set X' with only Parameter 1 visible.
            NA_DD_Action.SelectedIndex = 0;
            // The three condition drop-downs are selection-only lists. Starting them on their
            // first entries (L, == and L) means Submit never reads blank text from them.
            NA_DD_CheckVarType.SelectedIndex = 0;
            NA_DD_Operator.SelectedIndex = 0;
            NA_DD_VarType.SelectedIndex = 0;

            // The Collision target is offered only for collision events. Submit tests
            // NA_RB_Collision.Checked, and a hidden radio button cannot be clicked, so the 'True'
            // target is only reachable when IsCollisionEvent is set.
            if (!IsCollisionEvent)
            {
                NA_RB_Collision.Visible = false;
            }
            else
            {
                NA_RB_Collision.Visible = true;
            }

            // Replaces the list set in InitializeComponent with the same entries and order that
            // the 'All' filter loads, so the picker starts out as if 'All' had been chosen.
            NA_DD_FilteredAction.Items.Clear();
            NA_DD_FilteredAction.Items.Add("Set X");
            NA_DD_FilteredAction.Items.Add("Set Y");
            NA_DD_FilteredAction.Items.Add("Set Z");
            NA_DD_FilteredAction.Items.Add("Add X");
            NA_DD_FilteredAction.Items.Add("Add Y");
            NA_DD_FilteredAction.Items.Add("Add Z");
            NA_DD_FilteredAction.Items.Add("Subtract X");
            NA_DD_FilteredAction.Items.Add("Subtract Y");
            NA_DD_FilteredAction.Items.Add("Subtract Z");
            NA_DD_FilteredAction.Items.Add("Create Object");
            NA_DD_FilteredAction.Items.Add("Destroy Self");
            NA_DD_FilteredAction.Items.Add("Set TTS Channel");
            NA_DD_FilteredAction.Items.Add("Play TTS Channel");
            NA_DD_FilteredAction.Items.Add("Stop TTS Channel");
            NA_DD_FilteredAction.Items.Add("Set TTS Word Rate");
            NA_DD_FilteredAction.Items.Add("Set TTS Volume");
            NA_DD_FilteredAction.Items.Add("Save Game");
            NA_DD_FilteredAction.Items.Add("Load Game");
            NA_DD_FilteredAction.Items.Add("Set Local Variable");
            NA_DD_FilteredAction.Items.Add("Add Local Variable");
            NA_DD_FilteredAction.Items.Add("Subtract Local Variable");
            NA_DD_FilteredAction.Items.Add("Multiply Local Variable");
            NA_DD_FilteredAction.Items.Add("Divide Local Variable");
            NA_DD_FilteredAction.Items.Add("Set Global Variable");
            NA_DD_FilteredAction.Items.Add("Add Global Variable");
            NA_DD_FilteredAction.Items.Add("Subtract Global Variable");
            NA_DD_FilteredAction.Items.Add("Multiply Global Variable");
            NA_DD_FilteredAction.Items.Add("Divide Globall Variable");
            NA_DD_FilteredAction.Items.Add("Set Random Local Variable");
            NA_DD_FilteredAction.Items.Add("Add Random Local Variable");
            NA_DD_FilteredAction.Items.Add("Subtract Random Local Variable");
            NA_DD_FilteredAction.Items.Add("Multiply Random Local Variable");
            NA_DD_FilteredAction.Items.Add("Divide Random Local Variable");
            NA_DD_FilteredAction.Items.Add("Set Random Global Variable");
            NA_DD_FilteredAction.Items.Add("Add Random  Global Variable");
            NA_DD_FilteredAction.Items.Add("Subtract Random Global Variable");
            NA_DD_FilteredAction.Items.Add("Multiply Random  Global Variable");
            NA_DD_FilteredAction.Items.Add("Divide Random  Global Variable");
            NA_DD_FilteredAction.Items.Add("Play Audio");
            NA_DD_FilteredAction.Items.Add("Play Positional Audio");
            NA_DD_FilteredAction.Items.Add("Stop Audio");
            NA_DD_FilteredAction.Items.Add("Pause Audio");
            NA_DD_FilteredAction.Items.Add("Resume Audio");
            NA_DD_FilteredAction.Items.Add("Increase Audio Volume");
            NA_DD_FilteredAction.Items.Add("Decrease Audio Volume");
            NA_DD_FilteredAction.Items.Add("Set Audio Volume");
            NA_DD_FilteredAction.Items.Add("Increase Audio Pitch");
            NA_DD_FilteredAction.Items.Add("Decrease Audio Pitch");
            NA_DD_FilteredAction.Items.Add("Set Audio Pitch");
            NA_DD_FilteredAction.Items.Add("Load Audio");
            NA_DD_FilteredAction.Items.Add("Unload Audio");
            NA_DD_FilteredAction.Items.Add("Unload All Audio");
            NA_DD_FilteredAction.Items.Add("Set Rolloff Factor");
            NA_DD_FilteredAction.Items.Add("Set Reference Distance");
            NA_DD_FilteredAction.Items.Add("Set Max Distance");
            NA_DD_FilteredAction.Items.Add("Set Audio Direction");
            NA_DD_FilteredAction.Items.Add("Increase Audio Direction");
            NA_DD_FilteredAction.Items.Add("Decrease Audio Direction");
            NA_DD_FilteredAction.Items.Add("Set Listener");
            NA_DD_FilteredAction.Items.Add("Clear All Objects");
            NA_DD_FilteredAction.Items.Add("Wait");
            NA_DD_FilteredAction.Items.Add("Condition Begin");
            NA_DD_FilteredAction.Items.Add("Condition End");
            NA_DD_FilteredAction.Items.Add("For Loop Begin");
            NA_DD_FilteredAction.Items.Add("For Loop End");
            // NA_DD_Action already sits on 'Set X' from the first step, so both pickers agree when
            // the form opens.
            NA_DD_FilteredAction.Text = "Set X"; 
        }

        /// <summary>
        /// Packs the inputs into the seven-slot array and hands it to AddAction. The form closes
        /// with OK only when the action was stored; on a validation error it stays open so the user
        /// can correct the fields.
        /// </summary>
        private void NA_Btn_Submit_Click(object sender, System.EventArgs e)
        {
            // Slot layout: 0 action code; 1 to 3 data and parameters, or the condition's left side
            // and operator; 4 and 5 used only by conditions; 6 target object.
            String[] tempAction = new String[7];

            if (NA_DD_Action.SelectedIndex != 42)
            {
                // Codes are one-based: 'Set X' at index 0 is stored as '1', and 'Wait' at index 41
                // as '42'.
                tempAction[0] = (NA_DD_Action.SelectedIndex + 1).ToString();
                tempAction[1] = NA_TF_Data.Text;
                tempAction[2] = NA_TF_Par1.Text;
                tempAction[3] = NA_TF_Par2.Text;
                // Ordinary actions leave slots 4 and 5 as empty strings; only the condition branch
                // puts values there.
                tempAction[4] = "";
                tempAction[5] = "";
            }
            else
            {
                // Condition Begin is recognised by index 42 but still stored as index plus one,
                // that is '43'.
                tempAction[0] = (NA_DD_Action.SelectedIndex + 1).ToString();
                // Condition record: slot 1 left scope, 2 left name, 3 operator, 4 right scope, 5
                // right value or name.
                tempAction[1] = NA_DD_VarType.Text;
                tempAction[2] = NA_TF_IFVar.Text;
                // 'NOT ==' is the only operator whose stored form differs from its display text.
                if (NA_DD_Operator.Text == "NOT ==")
                {
                    tempAction[3] = "!=";
                }
                else { tempAction[3] = NA_DD_Operator.Text; }
                tempAction[4] = NA_DD_CheckVarType.Text;
                tempAction[5] = NA_TF_IFCheckVar.Text;
            }

            // Target slot: 'False' for self, 'True' for the colliding object, the typed name for
            // Other, or 'LoopGO' for the loop object. The radio buttons share groupBox1 and Self
            // starts checked, so exactly one normally applies; if none were checked, slot 6 would
            // stay null.
            if (NA_RB_Self.Checked)
            {
                tempAction[6] = "False";
            }
            if (NA_RB_Collision.Checked)
            {
                tempAction[6] = "True";
            }
            if (NA_RB_Other.Checked)
            {
                // The Other text box is enabled only while Other is checked, but its text is
                // copied as it stands, including an empty string.
                tempAction[6] = NA_TF_Other.Text;
            }
            if (NA_RB_LoopObject.Checked)
            {
                tempAction[6] = "LoopGO";
            }

            // The object name typed for 'Create Object' is stored as a file name, so 'Enemy'
            // becomes 'Enemy.dat'. An empty name stays empty and reaches the validator unchanged.
            if(NA_DD_Action.SelectedIndex == 9) //If create object
            {
                if (tempAction[1] != "")
                {
                    tempAction[1] = tempAction[1] + ".dat";
                }
            }

            // On failure AddAction has already shown the error text, so nothing more happens here
            // and the dialog stays open.
            if (AddAction(PassedInGO, SelectedEventID, tempAction, SelectedActionIndex))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Validates the record and places it in the list selected by Event on GO. Every case
        /// follows one pattern: if Functions.ValidateAction returns exactly 'PASS', the record is
        /// inserted after Index when that is an interior position, and appended otherwise. Any
        /// other return value is shown as 'Error: ' followed by that text, and the method returns
        /// false without touching the list.
        /// </summary>
        private bool AddAction(GameObject GO, int Event, String[] Action, int Index)
        {
            switch (Event)
            {
                // Event 0 is the creation list; events 1 to 3 are destruction, periodical and
                // collision, in that order.
                case 0: //On Creation
                    {
                        if (Functions.ValidateAction(Action) == "PASS")
                        {
                            // Worked example: with 5 actions and Index 2, the new record goes to
                            // position 3, right after the selected one. With Index 4 the test 5 <
                            // 5 fails and Add places it at 5, which is also right after. With
                            // Index -1, meaning no selection, the record is appended.
                            if (Index + 1 < GO.CreationActions.Count && Index != -1)
                            {
                                GO.CreationActions.Insert(Index + 1, Action);
                            }
                            else
                            {
                                GO.CreationActions.Add(Action);
                            }
                        }
                        else
                        {
                            // Validation runs a second time to obtain the message text. The list
                            // is left unchanged and false keeps the dialog open.
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 1: //On Destruction
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 2: //On Periodical
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                // Event 3 is the collision list. The Collision target is offered only when
                // IsCollisionEvent is true, which the caller sets separately from this value.
                case 3: //On Collision
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                // Events 4 to 12 are the pressed lists in the order Up, Down, Left, Right, Button1
                // to Button5; events 13 to 21 and 22 to 30 repeat that order for released and
                // held.
                case 4: //On Up Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 5: //On Down Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 6: //On Left Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 7: //On Right Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 8: //On Button1 Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 9: //On Button2 Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 10: //On Button3 Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 11: //On Button4 Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 12: //On Button5 Pressed
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                // First of the released lists, with the same direction-then-button order as the
                // pressed lists.
                case 13: //On Up Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 14: //On Down Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 15: //On Left Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 16: //On Right Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 17: //On Button1 Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 18: //On Button2 Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 19: //On Button3 Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 20: //On Button4 Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 21: //On Button5 Released
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                // First of the held lists, again in direction-then-button order.
                case 22: //On Up Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 23: //On Down Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 24: //On Left Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 25: //On Right Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 26: //On Button1 Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 27: //On Button2 Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 28: //On Button3 Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 29: //On Button4 Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                case 30: //On Button5 Held
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
                // Event 31, the audio-finished list, is the highest value handled.
                case 31: //On Audio Finished
                    {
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
                            System.Windows.Forms.MessageBox.Show("Error: " + Functions.ValidateAction(Action));
                            return false;
                        }
                        break;
                    }
            }
            // Reached after a successful insert, and also when Event matched no case, so the
            // caller closes the dialog in both situations.
            return true;
        }

        /// <summary>
        /// Lets the user pick an .ogg file and stores its path, relative to the project's folder,
        /// in Parameter 1.
        /// </summary>
        private void NA_Btn_Browse_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves the field as it is.
            if (AudioFileBrowser.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            // The picked path must contain the folder of AldeMex.Data.ProjectPath. String.Contains
            // here is a plain ordinal, case-sensitive substring test, so the folder can match
            // anywhere in the path.
            if (AudioFileBrowser.FileName.Contains(Path.GetDirectoryName(AldeMex.Data.ProjectPath)))
            {
                // Every occurrence of the folder text is removed. With the project file in folder
                // P and a pick of P\sounds\hit.ogg, Parameter 1 becomes \sounds\hit.ogg, keeping
                // its leading separator.
                NA_TF_Par1.Text = AudioFileBrowser.FileName.Replace(Path.GetDirectoryName(AldeMex.Data.ProjectPath), "");
            }
            else
            {
                // Files outside the project folder are refused, and Parameter 1 keeps its previous
                // value.
                System.Windows.Forms.MessageBox.Show("Directory not valid, audio file must be in the same folder as the projet");
            }
        }

        /// <summary>
        /// Keeps the name field usable only while Other is the chosen target. The handler runs both
        /// when Other becomes checked and when picking another button unchecks it, so the field
        /// follows the selection either way.
        /// </summary>
        private void NA_RB_Other_CheckedChanged(object sender, System.EventArgs e)
        {
            if (NA_RB_Other.Checked)
            {
                NA_TF_Other.Enabled = true;
            }
            else { NA_TF_Other.Enabled = false; }
        }

        /// <summary>
        /// Closes without setting DialogResult, so nothing is added to the object and the caller
        /// does not receive OK.
        /// </summary>
        private void NA_Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Links the filtered picker to the master list by text. Setting Text on the selection-only
        /// NA_DD_Action selects the item with that exact text, which fires
        /// NA_DD_Action_SelectedIndexChanged and reconfigures the inputs. The two lists are in
        /// different orders, so indexes cannot be shared between them.
        /// </summary>
        private void NA_DD_FilteredAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            NA_DD_Action.Text = NA_DD_FilteredAction.Text;
        }

        /// <summary>
        /// Refills the filtered picker with the subset for the chosen category and puts the
        /// subset's first entry in its text. Each check compares the filter's text, so categories
        /// are matched by spelling, not by position in the filter list.
        /// </summary>
        private void NA_DD_Filter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 'All' restores every action in the same order Load uses.
            if (NA_DD_Filter.Text == "All")
            {
                // The list is cleared before each refill so repeated selections do not pile up
                // duplicate entries.
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Set X");
                NA_DD_FilteredAction.Items.Add("Set Y");
                NA_DD_FilteredAction.Items.Add("Set Z");
                NA_DD_FilteredAction.Items.Add("Add X");
                NA_DD_FilteredAction.Items.Add("Add Y");
                NA_DD_FilteredAction.Items.Add("Add Z");
                NA_DD_FilteredAction.Items.Add("Subtract X");
                NA_DD_FilteredAction.Items.Add("Subtract Y");
                NA_DD_FilteredAction.Items.Add("Subtract Z");
                NA_DD_FilteredAction.Items.Add("Create Object");
                NA_DD_FilteredAction.Items.Add("Destroy Self");
                NA_DD_FilteredAction.Items.Add("Set TTS Channel");
                NA_DD_FilteredAction.Items.Add("Play TTS Channel");
                NA_DD_FilteredAction.Items.Add("Stop TTS Channel");
                NA_DD_FilteredAction.Items.Add("Set TTS Word Rate");
                NA_DD_FilteredAction.Items.Add("Set TTS Volume");
                NA_DD_FilteredAction.Items.Add("Save Game");
                NA_DD_FilteredAction.Items.Add("Load Game");
                NA_DD_FilteredAction.Items.Add("Set Local Variable");
                NA_DD_FilteredAction.Items.Add("Add Local Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Local Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Local Variable");
                NA_DD_FilteredAction.Items.Add("Divide Local Variable");
                NA_DD_FilteredAction.Items.Add("Set Global Variable");
                NA_DD_FilteredAction.Items.Add("Add Global Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Global Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Global Variable");
                NA_DD_FilteredAction.Items.Add("Divide Globall Variable");
                NA_DD_FilteredAction.Items.Add("Set Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Add Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Divide Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Set Random Global Variable");
                NA_DD_FilteredAction.Items.Add("Add Random  Global Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Random Global Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Random  Global Variable");
                NA_DD_FilteredAction.Items.Add("Divide Random  Global Variable");
                NA_DD_FilteredAction.Items.Add("Play Audio");
                NA_DD_FilteredAction.Items.Add("Play Positional Audio");
                NA_DD_FilteredAction.Items.Add("Stop Audio");
                NA_DD_FilteredAction.Items.Add("Pause Audio");
                NA_DD_FilteredAction.Items.Add("Resume Audio");
                NA_DD_FilteredAction.Items.Add("Increase Audio Volume");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Volume");
                NA_DD_FilteredAction.Items.Add("Set Audio Volume");
                NA_DD_FilteredAction.Items.Add("Increase Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Set Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Load Audio");
                NA_DD_FilteredAction.Items.Add("Unload Audio");
                NA_DD_FilteredAction.Items.Add("Unload All Audio");
                NA_DD_FilteredAction.Items.Add("Set Rolloff Factor");
                NA_DD_FilteredAction.Items.Add("Set Reference Distance");
                NA_DD_FilteredAction.Items.Add("Set Max Distance");
                NA_DD_FilteredAction.Items.Add("Set Audio Direction");
                NA_DD_FilteredAction.Items.Add("Increase Audio Direction");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Direction");
                NA_DD_FilteredAction.Items.Add("Set Listener");
                NA_DD_FilteredAction.Items.Add("Clear All Objects");
                NA_DD_FilteredAction.Items.Add("Wait");
                NA_DD_FilteredAction.Items.Add("Condition Begin");
                NA_DD_FilteredAction.Items.Add("Condition End");
                NA_DD_FilteredAction.Items.Add("For Loop Begin");
                NA_DD_FilteredAction.Items.Add("For Loop End");
                NA_DD_FilteredAction.Text = "Set X";
            }

            // Nine coordinate actions; the quick keys C plus 1 to 9 map to these positions in
            // order.
            if (NA_DD_Filter.Text == "Co-Ordinates")
            {
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Set X");
                NA_DD_FilteredAction.Items.Add("Set Y");
                NA_DD_FilteredAction.Items.Add("Set Z");
                NA_DD_FilteredAction.Items.Add("Add X");
                NA_DD_FilteredAction.Items.Add("Add Y");
                NA_DD_FilteredAction.Items.Add("Add Z");
                NA_DD_FilteredAction.Items.Add("Subtract X");
                NA_DD_FilteredAction.Items.Add("Subtract Y");
                NA_DD_FilteredAction.Items.Add("Subtract Z");
                NA_DD_FilteredAction.Text = "Set X";
            }

            // Ten game and flow actions, all reachable by quick key; for example G plus 3 selects
            // position 2, 'Save Game', and G plus 0 selects 'For Loop End'.
            if (NA_DD_Filter.Text == "Game")
            {
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Create Object");
                NA_DD_FilteredAction.Items.Add("Destroy Self");
                NA_DD_FilteredAction.Items.Add("Save Game");
                NA_DD_FilteredAction.Items.Add("Load Game");
                NA_DD_FilteredAction.Items.Add("Clear All Objects");
                NA_DD_FilteredAction.Items.Add("Wait");
                NA_DD_FilteredAction.Items.Add("Condition Begin");
                NA_DD_FilteredAction.Items.Add("Condition End");
                NA_DD_FilteredAction.Items.Add("For Loop Begin");
                NA_DD_FilteredAction.Items.Add("For Loop End");
                NA_DD_FilteredAction.Text = "Create Object";
            }

            // Audio has 24 entries, but the quick keys reach only the first twelve: digits 1 to 9
            // and 0 select positions 0 to 9, minus selects 'Pause Audio' at 10 and plus selects
            // 'Resume Audio' at 11.
            if (NA_DD_Filter.Text == "Audio")
            {
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Set TTS Channel");
                NA_DD_FilteredAction.Items.Add("Play TTS Channel");
                NA_DD_FilteredAction.Items.Add("Stop TTS Channel");
                NA_DD_FilteredAction.Items.Add("Play Audio");
                NA_DD_FilteredAction.Items.Add("Play Positional Audio");
                NA_DD_FilteredAction.Items.Add("Stop Audio");
                NA_DD_FilteredAction.Items.Add("Load Audio");
                NA_DD_FilteredAction.Items.Add("Unload Audio");
                NA_DD_FilteredAction.Items.Add("Unload All Audio");
                NA_DD_FilteredAction.Items.Add("Pause Audio");
                NA_DD_FilteredAction.Items.Add("Resume Audio");
                NA_DD_FilteredAction.Items.Add("Increase Audio Volume");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Volume");
                NA_DD_FilteredAction.Items.Add("Set Audio Volume");
                NA_DD_FilteredAction.Items.Add("Increase Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Set Audio Pitch");
                NA_DD_FilteredAction.Items.Add("Set Rolloff Factor");
                NA_DD_FilteredAction.Items.Add("Set Reference Distance");
                NA_DD_FilteredAction.Items.Add("Set Max Distance");
                NA_DD_FilteredAction.Items.Add("Set Audio Direction");
                NA_DD_FilteredAction.Items.Add("Increase Audio Direction");
                NA_DD_FilteredAction.Items.Add("Decrease Audio Direction");
                NA_DD_FilteredAction.Items.Add("Set Listener");
                NA_DD_FilteredAction.Text = "Set TTS Channel";
            }

            // Five plain local operations followed by their random forms, so L plus 6 selects 'Set
            // Random Local Variable' at position 5.
            if (NA_DD_Filter.Text == "Local Variables")
            {
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Set Local Variable");
                NA_DD_FilteredAction.Items.Add("Add Local Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Local Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Local Variable");
                NA_DD_FilteredAction.Items.Add("Divide Local Variable");
                NA_DD_FilteredAction.Items.Add("Set Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Add Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Random Local Variable");
                NA_DD_FilteredAction.Items.Add("Divide Random Local Variable");
                NA_DD_FilteredAction.Text = "Set Local Variable";
            }

            // Same layout as the local list, so D plus 1 selects 'Set Global Variable' and D plus
            // 6 'Set Random Global Variable'.
            if (NA_DD_Filter.Text == "Global Variables")
            {
                NA_DD_FilteredAction.Items.Clear();
                NA_DD_FilteredAction.Items.Add("Set Global Variable");
                NA_DD_FilteredAction.Items.Add("Add Global Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Global Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Global Variable");
                NA_DD_FilteredAction.Items.Add("Divide Globall Variable");
                NA_DD_FilteredAction.Items.Add("Set Random Global Variable");
                NA_DD_FilteredAction.Items.Add("Add Random  Global Variable");
                NA_DD_FilteredAction.Items.Add("Subtract Random Global Variable");
                NA_DD_FilteredAction.Items.Add("Multiply Random  Global Variable");
                NA_DD_FilteredAction.Items.Add("Divide Random  Global Variable");
                NA_DD_FilteredAction.Text = "Set Global Variable";
            }
        }

        private void NA_RB_Collision_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles Escape and the quick keys. KeyPreview is on, so the form sees these keys before
        /// the focused text box or drop-down does.
        /// </summary>
        private void Form_NewGOAction_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without storing, the same as Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            // Quick keys
            if (e.KeyCode == Keys.L)
            {
                // Only a flag is set here; the jump happens when a digit, minus or plus key
                // arrives while the letter is still held.
                QK_LocalVars = true;
            }
            if (e.KeyCode == Keys.D)
            {
                QK_GlobalVars = true;
            }
            if (e.KeyCode == Keys.G)
            {
                QK_GameActions = true;
            }
            if (e.KeyCode == Keys.A)
            {
                QK_AudioActions = true;
            }
            if (e.KeyCode == Keys.C)
            {
                QK_Coords = true;
            }
            // With a category letter held, digit n selects entry n-1 of that category. Setting
            // NA_DD_Filter.SelectedIndex first refills NA_DD_FilteredAction through its handler,
            // and only then does the entry index refer to the right list. Example: hold C and
            // press 4 to get filter 1, entry 3 'Add X', action index 3 with Par1 captioned 'X
            // Increment'.
            if (e.KeyCode == Keys.D1)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 0; //Set X
                }
                // If several letters are held, each matching block runs in turn and the last one
                // wins, in the order coordinates, game, global, local, audio.
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 0;
                }
                if (QK_GlobalVars)
                {
                    // Filter index 5 is 'Global Variables' and index 4 is 'Local Variables', so
                    // the letters do not follow the filter order.
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 0;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 0;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 0;
                }
            }
            if (e.KeyCode == Keys.D2)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 1; //Set Y
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 1;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 1;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 1;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 1;
                }
            }
            if (e.KeyCode == Keys.D3)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 2; //Set Z
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 2;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 2;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 2;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 2;
                }
            }
            if (e.KeyCode == Keys.D4)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 3; //Add X
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 3;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 3;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 3;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 3;
                }
            }
            if (e.KeyCode == Keys.D5)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 4; //Add Y
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 4;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 4;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 4;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 4;
                }
            }
            if (e.KeyCode == Keys.D6)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 5; //Add Z
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 5;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 5;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 5;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 5;
                }
            }
            if (e.KeyCode == Keys.D7)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 6; //Subtract X
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 6;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 6;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 6;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 6;
                }
            }
            if (e.KeyCode == Keys.D8)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 7; //Subtract Y
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 7;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 7;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 7;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 7;
                }
            }
            if (e.KeyCode == Keys.D9)
            {
                if (QK_Coords)
                {
                    NA_DD_Filter.SelectedIndex = 1; //Coords
                    NA_DD_FilteredAction.SelectedIndex = 8; //Subtract Z
                }
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 8;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 8;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 8;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 8;
                }
            }
            // Zero selects the tenth entry. Coordinates has only nine, so this key has no C block.
            if (e.KeyCode == Keys.D0)
            {
                if (QK_GameActions)
                {
                    NA_DD_Filter.SelectedIndex = 2; //Game
                    NA_DD_FilteredAction.SelectedIndex = 9;
                }
                if (QK_GlobalVars)
                {
                    NA_DD_Filter.SelectedIndex = 5; //Global Vars
                    NA_DD_FilteredAction.SelectedIndex = 9;
                }
                if (QK_LocalVars)
                {
                    NA_DD_Filter.SelectedIndex = 4; //Local Vars
                    NA_DD_FilteredAction.SelectedIndex = 9;
                }
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 9;
                }
            }
            // Minus and plus extend only the audio category, to its eleventh and twelfth entries.
            if (e.KeyCode == Keys.OemMinus)
            {
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 10;
                }
            }
            if (e.KeyCode == Keys.Oemplus)
            {
                if (QK_AudioActions)
                {
                    NA_DD_Filter.SelectedIndex = 3; //Audio
                    NA_DD_FilteredAction.SelectedIndex = 11;
                }
            }
        }

        /// <summary>
        /// Clears a flag when its letter is released, which ends the quick-key mode for that
        /// category; other keys leave the flags unchanged.
        /// </summary>
        private void Form_NewGOAction_KeyUp(object sender, KeyEventArgs e)
        {
            // Quick keys
            if (e.KeyCode == Keys.L)
            {
                QK_LocalVars = false;
            }
            if (e.KeyCode == Keys.D)
            {
                QK_GlobalVars = false;
            }
            if (e.KeyCode == Keys.G)
            {
                QK_GameActions = false;
            }
            if (e.KeyCode == Keys.A)
            {
                QK_AudioActions = false;
            }
            if (e.KeyCode == Keys.C)
            {
                QK_Coords = false;
            }
        }

        /// <summary>
        /// Target-selection controls, declared public; Submit reads which radio button is checked
        /// and takes the typed name from NA_TF_Other.
        /// </summary>
        public GroupBox groupBox1;
        public RadioButton NA_RB_Self;
        public TextBox NA_TF_Other;
        public RadioButton NA_RB_Collision;
        public RadioButton NA_RB_Other;
        public RadioButton NA_RB_LoopObject;
        /// <summary>
        /// Container for non-visual components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// dispose, and then the base form disposes its controls.
        /// </summary>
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
        /// Builds the layout and wires every handler used above. The order of NA_DD_Action's items
        /// defines the stored action codes and the switch indexes, and the texts of the Filter,
        /// Operator and scope lists are the values the handlers compare against.
        /// </summary>
        private void InitializeComponent()
        {
            this.NA_RB_Self = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NA_RB_LoopObject = new System.Windows.Forms.RadioButton();
            this.NA_TF_Other = new System.Windows.Forms.TextBox();
            this.NA_RB_Collision = new System.Windows.Forms.RadioButton();
            this.NA_RB_Other = new System.Windows.Forms.RadioButton();
            this.NA_GB_IfSection = new System.Windows.Forms.GroupBox();
            this.NA_TF_IFVar = new System.Windows.Forms.TextBox();
            this.NA_TF_IFCheckVar = new System.Windows.Forms.TextBox();
            this.NA_DD_VarType = new System.Windows.Forms.ComboBox();
            this.NA_DD_Operator = new System.Windows.Forms.ComboBox();
            this.NA_DD_CheckVarType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NA_Lbl_Action = new System.Windows.Forms.Label();
            this.NA_DD_Action = new System.Windows.Forms.ComboBox();
            this.NA_Lbl_Data = new System.Windows.Forms.Label();
            this.NA_Lbl_Par2 = new System.Windows.Forms.Label();
            this.NA_Lbl_Par1 = new System.Windows.Forms.Label();
            this.NA_TF_Data = new System.Windows.Forms.TextBox();
            this.NA_TF_Par1 = new System.Windows.Forms.TextBox();
            this.NA_TF_Par2 = new System.Windows.Forms.TextBox();
            this.NA_Btn_Browse = new System.Windows.Forms.Button();
            this.NA_Btn_Submit = new System.Windows.Forms.Button();
            this.AudioFileBrowser = new System.Windows.Forms.OpenFileDialog();
            this.NA_Btn_Cancel = new System.Windows.Forms.Button();
            this.NA_DD_Filter = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NA_DD_FilteredAction = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.NA_GB_IfSection.SuspendLayout();
            this.SuspendLayout();
            // 
            // NA_RB_Self
            // 
            this.NA_RB_Self.AutoSize = true;
            this.NA_RB_Self.Checked = true;
            this.NA_RB_Self.Location = new System.Drawing.Point(6, 19);
            this.NA_RB_Self.Name = "NA_RB_Self";
            this.NA_RB_Self.Size = new System.Drawing.Size(43, 17);
            this.NA_RB_Self.TabIndex = 1;
            this.NA_RB_Self.TabStop = true;
            this.NA_RB_Self.Text = "Self";
            this.NA_RB_Self.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NA_RB_LoopObject);
            this.groupBox1.Controls.Add(this.NA_TF_Other);
            this.groupBox1.Controls.Add(this.NA_RB_Collision);
            this.groupBox1.Controls.Add(this.NA_RB_Other);
            this.groupBox1.Controls.Add(this.NA_RB_Self);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 108);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Apply To:";
            // 
            // NA_RB_LoopObject
            // 
            this.NA_RB_LoopObject.AutoSize = true;
            this.NA_RB_LoopObject.Location = new System.Drawing.Point(6, 64);
            this.NA_RB_LoopObject.Name = "NA_RB_LoopObject";
            this.NA_RB_LoopObject.Size = new System.Drawing.Size(83, 17);
            this.NA_RB_LoopObject.TabIndex = 3;
            this.NA_RB_LoopObject.TabStop = true;
            this.NA_RB_LoopObject.Text = "Loop Object";
            this.NA_RB_LoopObject.UseVisualStyleBackColor = true;
            // 
            // NA_TF_Other
            // 
            this.NA_TF_Other.Enabled = false;
            this.NA_TF_Other.Location = new System.Drawing.Point(66, 40);
            this.NA_TF_Other.Name = "NA_TF_Other";
            this.NA_TF_Other.Size = new System.Drawing.Size(159, 20);
            this.NA_TF_Other.TabIndex = 5;
            // 
            // NA_RB_Collision
            // 
            this.NA_RB_Collision.AutoSize = true;
            this.NA_RB_Collision.Location = new System.Drawing.Point(6, 85);
            this.NA_RB_Collision.Name = "NA_RB_Collision";
            this.NA_RB_Collision.Size = new System.Drawing.Size(63, 17);
            this.NA_RB_Collision.TabIndex = 4;
            this.NA_RB_Collision.Text = "Collision";
            this.NA_RB_Collision.UseVisualStyleBackColor = true;
            this.NA_RB_Collision.Visible = false;
            this.NA_RB_Collision.CheckedChanged += new System.EventHandler(this.NA_RB_Collision_CheckedChanged);
            // 
            // NA_RB_Other
            // 
            this.NA_RB_Other.AutoSize = true;
            this.NA_RB_Other.Location = new System.Drawing.Point(6, 41);
            this.NA_RB_Other.Name = "NA_RB_Other";
            this.NA_RB_Other.Size = new System.Drawing.Size(54, 17);
            this.NA_RB_Other.TabIndex = 2;
            this.NA_RB_Other.Text = "Other:";
            this.NA_RB_Other.UseVisualStyleBackColor = true;
            this.NA_RB_Other.CheckedChanged += new System.EventHandler(this.NA_RB_Other_CheckedChanged);
            // 
            // NA_GB_IfSection
            // 
            this.NA_GB_IfSection.Controls.Add(this.NA_TF_IFVar);
            this.NA_GB_IfSection.Controls.Add(this.NA_TF_IFCheckVar);
            this.NA_GB_IfSection.Controls.Add(this.NA_DD_VarType);
            this.NA_GB_IfSection.Controls.Add(this.NA_DD_Operator);
            this.NA_GB_IfSection.Controls.Add(this.NA_DD_CheckVarType);
            this.NA_GB_IfSection.Controls.Add(this.label7);
            this.NA_GB_IfSection.Controls.Add(this.label6);
            this.NA_GB_IfSection.Controls.Add(this.label5);
            this.NA_GB_IfSection.Location = new System.Drawing.Point(8, 207);
            this.NA_GB_IfSection.Name = "NA_GB_IfSection";
            this.NA_GB_IfSection.Size = new System.Drawing.Size(242, 172);
            this.NA_GB_IfSection.TabIndex = 17;
            this.NA_GB_IfSection.TabStop = false;
            this.NA_GB_IfSection.Text = "Condition Settings";
            this.NA_GB_IfSection.Visible = false;
            // 
            // NA_TF_IFVar
            // 
            this.NA_TF_IFVar.Location = new System.Drawing.Point(60, 38);
            this.NA_TF_IFVar.Name = "NA_TF_IFVar";
            this.NA_TF_IFVar.Size = new System.Drawing.Size(169, 20);
            this.NA_TF_IFVar.TabIndex = 20;
            // 
            // NA_TF_IFCheckVar
            // 
            this.NA_TF_IFCheckVar.Location = new System.Drawing.Point(60, 125);
            this.NA_TF_IFCheckVar.Name = "NA_TF_IFCheckVar";
            this.NA_TF_IFCheckVar.Size = new System.Drawing.Size(169, 20);
            this.NA_TF_IFCheckVar.TabIndex = 25;
            // 
            // NA_DD_VarType
            // 
            this.NA_DD_VarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NA_DD_VarType.FormattingEnabled = true;
            this.NA_DD_VarType.Items.AddRange(new object[] {
            "L",
            "G",
            "C",
            "Col"});
            this.NA_DD_VarType.Location = new System.Drawing.Point(9, 38);
            this.NA_DD_VarType.Name = "NA_DD_VarType";
            this.NA_DD_VarType.Size = new System.Drawing.Size(45, 21);
            this.NA_DD_VarType.TabIndex = 19;
            // 
            // NA_DD_Operator
            // 
            this.NA_DD_Operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NA_DD_Operator.FormattingEnabled = true;
            this.NA_DD_Operator.Items.AddRange(new object[] {
            "==",
            ">",
            ">=",
            "<",
            "<=",
            "NOT =="});
            this.NA_DD_Operator.Location = new System.Drawing.Point(9, 81);
            this.NA_DD_Operator.Name = "NA_DD_Operator";
            this.NA_DD_Operator.Size = new System.Drawing.Size(44, 21);
            this.NA_DD_Operator.TabIndex = 22;
            // 
            // NA_DD_CheckVarType
            // 
            this.NA_DD_CheckVarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NA_DD_CheckVarType.FormattingEnabled = true;
            this.NA_DD_CheckVarType.Items.AddRange(new object[] {
            "L",
            "G",
            "C"});
            this.NA_DD_CheckVarType.Location = new System.Drawing.Point(9, 125);
            this.NA_DD_CheckVarType.Name = "NA_DD_CheckVarType";
            this.NA_DD_CheckVarType.Size = new System.Drawing.Size(44, 21);
            this.NA_DD_CheckVarType.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Check Variable:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Operator:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Variable:";
            // 
            // NA_Lbl_Action
            // 
            this.NA_Lbl_Action.AutoSize = true;
            this.NA_Lbl_Action.Location = new System.Drawing.Point(22, 177);
            this.NA_Lbl_Action.Name = "NA_Lbl_Action";
            this.NA_Lbl_Action.Size = new System.Drawing.Size(40, 13);
            this.NA_Lbl_Action.TabIndex = 8;
            this.NA_Lbl_Action.Text = "Action:";
            // 
            // NA_DD_Action
            // 
            this.NA_DD_Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NA_DD_Action.FormattingEnabled = true;
            this.NA_DD_Action.Items.AddRange(new object[] {
            "Set X",
            "Set Y",
            "Set Z",
            "Add X",
            "Add Y",
            "Add Z",
            "Subtract X",
            "Subtract Y",
            "Subtract Z",
            "Create Object",
            "Destroy Self",
            "Set TTS Channel",
            "Play TTS Channel",
            "Save Game",
            "Load Game",
            "Set Local Variable",
            "Add Local Variable",
            "Subtract Local Variable",
            "Multiply Local Variable",
            "Divide Local Variable",
            "Set Global Variable",
            "Add Global Variable",
            "Subtract Global Variable",
            "Multiply Global Variable",
            "Divide Globall Variable",
            "Set Random Local Variable",
            "Add Random Local Variable",
            "Subtract Random Local Variable",
            "Multiply Random Local Variable",
            "Divide Random Local Variable",
            "Set Random Global Variable",
            "Add Random  Global Variable",
            "Subtract Random Global Variable",
            "Multiply Random  Global Variable",
            "Divide Random  Global Variable",
            "Play Audio",
            "Stop Audio",
            "Load Audio",
            "Unload Audio",
            "Unload All Audio",
            "Clear All Objects",
            "Wait",
            "Condition Begin",
            "Condition End",
            "Pause Audio",
            "Resume Audio",
            "Set TTS Word Rate",
            "Set TTS Volume",
            "Increase Audio Volume",
            "Decrease Audio Volume",
            "Set Audio Volume",
            "For Loop Begin",
            "For Loop End",
            "Increase Audio Pitch",
            "Decrease Audio Pitch",
            "Set Audio Pitch",
            "Play Positional Audio",
            "Set Rolloff Factor",
            "Set Reference Distance",
            "Set Listener",
            "Stop TTS Channel",
            "Set Max Distance",
            "Set Audio Direction",
            "Increase Audio Direction",
            "Decrease Audio Direction"});
            this.NA_DD_Action.Location = new System.Drawing.Point(278, 138);
            this.NA_DD_Action.Name = "NA_DD_Action";
            this.NA_DD_Action.Size = new System.Drawing.Size(169, 21);
            this.NA_DD_Action.TabIndex = 30;
            this.NA_DD_Action.SelectedIndexChanged += new System.EventHandler(this.NA_DD_Action_SelectedIndexChanged);
            // 
            // NA_Lbl_Data
            // 
            this.NA_Lbl_Data.AutoSize = true;
            this.NA_Lbl_Data.Location = new System.Drawing.Point(6, 231);
            this.NA_Lbl_Data.Name = "NA_Lbl_Data";
            this.NA_Lbl_Data.Size = new System.Drawing.Size(33, 13);
            this.NA_Lbl_Data.TabIndex = 10;
            this.NA_Lbl_Data.Text = "Data:";
            // 
            // NA_Lbl_Par2
            // 
            this.NA_Lbl_Par2.AutoSize = true;
            this.NA_Lbl_Par2.Location = new System.Drawing.Point(6, 341);
            this.NA_Lbl_Par2.Name = "NA_Lbl_Par2";
            this.NA_Lbl_Par2.Size = new System.Drawing.Size(67, 13);
            this.NA_Lbl_Par2.TabIndex = 15;
            this.NA_Lbl_Par2.Text = "Parameter 2:";
            // 
            // NA_Lbl_Par1
            // 
            this.NA_Lbl_Par1.AutoSize = true;
            this.NA_Lbl_Par1.Location = new System.Drawing.Point(6, 286);
            this.NA_Lbl_Par1.Name = "NA_Lbl_Par1";
            this.NA_Lbl_Par1.Size = new System.Drawing.Size(67, 13);
            this.NA_Lbl_Par1.TabIndex = 12;
            this.NA_Lbl_Par1.Text = "Parameter 1:";
            // 
            // NA_TF_Data
            // 
            this.NA_TF_Data.Location = new System.Drawing.Point(79, 228);
            this.NA_TF_Data.Name = "NA_TF_Data";
            this.NA_TF_Data.Size = new System.Drawing.Size(169, 20);
            this.NA_TF_Data.TabIndex = 11;
            // 
            // NA_TF_Par1
            // 
            this.NA_TF_Par1.Location = new System.Drawing.Point(79, 283);
            this.NA_TF_Par1.Name = "NA_TF_Par1";
            this.NA_TF_Par1.Size = new System.Drawing.Size(169, 20);
            this.NA_TF_Par1.TabIndex = 13;
            // 
            // NA_TF_Par2
            // 
            this.NA_TF_Par2.Location = new System.Drawing.Point(79, 338);
            this.NA_TF_Par2.Name = "NA_TF_Par2";
            this.NA_TF_Par2.Size = new System.Drawing.Size(169, 20);
            this.NA_TF_Par2.TabIndex = 16;
            // 
            // NA_Btn_Browse
            // 
            this.NA_Btn_Browse.Location = new System.Drawing.Point(179, 309);
            this.NA_Btn_Browse.Name = "NA_Btn_Browse";
            this.NA_Btn_Browse.Size = new System.Drawing.Size(69, 23);
            this.NA_Btn_Browse.TabIndex = 14;
            this.NA_Btn_Browse.Text = "Browse...";
            this.NA_Btn_Browse.UseVisualStyleBackColor = true;
            this.NA_Btn_Browse.Click += new System.EventHandler(this.NA_Btn_Browse_Click);
            // 
            // NA_Btn_Submit
            // 
            this.NA_Btn_Submit.Location = new System.Drawing.Point(160, 385);
            this.NA_Btn_Submit.Name = "NA_Btn_Submit";
            this.NA_Btn_Submit.Size = new System.Drawing.Size(88, 35);
            this.NA_Btn_Submit.TabIndex = 26;
            this.NA_Btn_Submit.Text = "Submit";
            this.NA_Btn_Submit.UseVisualStyleBackColor = true;
            this.NA_Btn_Submit.Click += new System.EventHandler(this.NA_Btn_Submit_Click);
            // 
            // AudioFileBrowser
            // 
            this.AudioFileBrowser.Filter = "Ogg Vorbis|*.ogg";
            // 
            // NA_Btn_Cancel
            // 
            this.NA_Btn_Cancel.Location = new System.Drawing.Point(79, 385);
            this.NA_Btn_Cancel.Name = "NA_Btn_Cancel";
            this.NA_Btn_Cancel.Size = new System.Drawing.Size(75, 35);
            this.NA_Btn_Cancel.TabIndex = 27;
            this.NA_Btn_Cancel.Text = "Cancel";
            this.NA_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NA_Btn_Cancel.Click += new System.EventHandler(this.NA_Btn_Cancel_Click);
            // 
            // NA_DD_Filter
            // 
            this.NA_DD_Filter.FormattingEnabled = true;
            this.NA_DD_Filter.Items.AddRange(new object[] {
            "All",
            "Co-Ordinates",
            "Game",
            "Audio",
            "Local Variables",
            "Global Variables"});
            this.NA_DD_Filter.Location = new System.Drawing.Point(70, 138);
            this.NA_DD_Filter.Name = "NA_DD_Filter";
            this.NA_DD_Filter.Size = new System.Drawing.Size(167, 21);
            this.NA_DD_Filter.TabIndex = 7;
            this.NA_DD_Filter.Text = "All";
            this.NA_DD_Filter.SelectedIndexChanged += new System.EventHandler(this.NA_DD_Filter_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Filter:";
            // 
            // NA_DD_FilteredAction
            // 
            this.NA_DD_FilteredAction.FormattingEnabled = true;
            this.NA_DD_FilteredAction.Items.AddRange(new object[] {
            "Set X",
            "Set Y",
            "Set Z",
            "Add X",
            "Add Y",
            "Add Z",
            "Subtract X",
            "Subtract Y",
            "Subtract Z",
            "Create Object",
            "Destroy Self",
            "Set TTS Channel",
            "Play TTS Channel",
            "Save Game",
            "Load Game",
            "Set Local Variable",
            "Add Local Variable",
            "Subtract Local Variable",
            "Multiply Local Variable",
            "Divide Local Variable",
            "Set Global Variable",
            "Add Global Variable",
            "Subtract Global Variable",
            "Multiply Global Variable",
            "Divide Global Variable",
            "Set Random Local Variable",
            "Add Random Local Variable",
            "Subtract Random Local Variable",
            "Multiply Random Local Variable",
            "Divide Random Local Variable",
            "Set Random Global Variable",
            "Add Random  Global Variable",
            "Subtract Random Global Variable",
            "Multiply Random  Global Variable",
            "Divide Random  Global Variable",
            "Play Audio",
            "Stop Audio",
            "Load Audio",
            "Unload Audio",
            "Unload All Audio",
            "Set Max Distance",
            "Set Audio Direction",
            "Clear All Objects",
            "Wait",
            "Condition Begin",
            "Condition End",
            "Pause Audio",
            "Resume Audio",
            "Set TTS Word Rate",
            "Set TTS Volume",
            "Increase Audio Volume",
            "Decrease Audio Volume",
            "Set Audio Volume",
            "For Loop Begin",
            "For Loop End",
            "Increase Audio Pitch",
            "Decrease Audio Pitch",
            "Set Audio Pitch",
            "Play Positional Audio",
            "Set Rolloff Factor",
            "Set Reference Distance",
            "Set Listener"});
            this.NA_DD_FilteredAction.Location = new System.Drawing.Point(68, 174);
            this.NA_DD_FilteredAction.Name = "NA_DD_FilteredAction";
            this.NA_DD_FilteredAction.Size = new System.Drawing.Size(169, 21);
            this.NA_DD_FilteredAction.TabIndex = 9;
            this.NA_DD_FilteredAction.Text = "Set X";
            this.NA_DD_FilteredAction.SelectedIndexChanged += new System.EventHandler(this.NA_DD_FilteredAction_SelectedIndexChanged);
            // 
            // Form_NewGOAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 453);
            this.Controls.Add(this.NA_DD_FilteredAction);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NA_DD_Filter);
            this.Controls.Add(this.NA_Btn_Cancel);
            this.Controls.Add(this.NA_GB_IfSection);
            this.Controls.Add(this.NA_Btn_Submit);
            this.Controls.Add(this.NA_Btn_Browse);
            this.Controls.Add(this.NA_TF_Par2);
            this.Controls.Add(this.NA_DD_Action);
            this.Controls.Add(this.NA_Lbl_Action);
            this.Controls.Add(this.NA_TF_Par1);
            this.Controls.Add(this.NA_TF_Data);
            this.Controls.Add(this.NA_Lbl_Par1);
            this.Controls.Add(this.NA_Lbl_Par2);
            this.Controls.Add(this.NA_Lbl_Data);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "Form_NewGOAction";
            this.Text = "New Action";
            this.Load += new System.EventHandler(this.Form_NewGOAction_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NewGOAction_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_NewGOAction_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.NA_GB_IfSection.ResumeLayout(false);
            this.NA_GB_IfSection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

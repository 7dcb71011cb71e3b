/*
 * Shows the fixed list of script command names in a list box, and closes the window when its one
 * button is pressed. Commands is static, so other code can read the names without opening the
 * form.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_GDEScriptCommands : Form
    {
        /// <summary>
        /// The command names that Form_GDEScript's ValidateTextAction accepts, in its order.
        /// </summary>
        public static readonly string[] Commands = {
            "setx", "sety", "setz", "addx", "addy", "addz", "subx", "suby", "subz",
            "create", "destroy", "ltts", "ptts", "savegame", "loadgame",
            "setlv", "addlv", "sublv", "mullv", "divlv", "setgv", "addgv", "subgv", "mulgv", "divgv",
            "rsetlv", "raddlv", "rsublv", "rmullv", "rdivlv", "rsetgv", "raddgv", "rsubgv", "rmulgv", "rdivgv",
            "playa", "stopa", "loada", "unloada", "unloadalla", "destroyall", "wait", "if", "endif",
            "pausea", "resumea", "ttsww", "ttsvol", "addaudiovol", "subaudiovol", "setaudiovol",
            "loop", "endloop", "addpitch", "subpitch", "setpitch", "playposa", "setroff", "setrefdist",
            "setlistener", "stts", "setmaxdis", "setaudiodir", "incaudiodir", "decaudiodir" };

        public Form_GDEScriptCommands()
        {
            // This must run first, because it creates the list box that the next line fills.
            InitializeComponent();
            // The names are added in array order, with no sorting.
            GDECommands_List_Commands.Items.AddRange(Commands);
        }

        private void GDECommands_Btn_Close_Click(object sender, EventArgs e)
        {
            // Closes the form.
            Close();
        }
    }
}

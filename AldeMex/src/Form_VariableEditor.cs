/*
 * Edits the local variables of a game object: VarHolder_GO, or the shared Data.NewGO when IsNewGO
 * is true. Each variable is a two-element string array (name, value) held in an ArrayList.
 * UpdateVariableList rebuilds the list view from that ArrayList, and UpdateDataSource copies the
 * view back into it. Add and remove change the ArrayList first and then redraw the view. Edit
 * hands the selected row to a dialog and then copies the whole view back. VarHolder_GO must be set
 * before the form loads unless IsNewGO is true.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_VariableEditor : Form
    {
        /// <summary>
        /// Read only when IsNewGO is false; otherwise every handler uses Data.NewGO instead.
        /// </summary>
        public GameObject VarHolder_GO;
        public bool IsNewGO { get; set; } = false;

        public Form_VariableEditor()
        {
            InitializeComponent();
        }

        private void VE_Btn_AddVariable_Click(object sender, EventArgs e)
        {
            Form_AddVariable form = new Form_AddVariable();
            form.IsNewGO = IsNewGO;
            form.GO = VarHolder_GO;
            // The dialog is modal, so the redraw below runs only after it closes, once it has
            // written into the same target list.
            form.ShowDialog();
            form.Dispose();

            if (IsNewGO)
            {
                UpdateVariableList(VE_List_Variables, Data.NewGO.LocalVariables);
            }
            else
            {
                UpdateVariableList(VE_List_Variables, VarHolder_GO.LocalVariables);
            }
        }

        private void Form_VariableEditor_Load(object sender, EventArgs e)
        {
            if (IsNewGO)
            {
                UpdateVariableList(VE_List_Variables, Data.NewGO.LocalVariables);
            }
            else
            {
                UpdateVariableList(VE_List_Variables, VarHolder_GO.LocalVariables);
            }
        }

        private void UpdateVariableList(ListView VariableList, ArrayList DataSource)
        {
            VariableList.Items.Clear();

            // Each entry must be a string array with at least two elements, or the cast or
            // indexing throws; for example {"hp","10"} becomes a row "hp" with value "10".
            foreach (string[] _Variable in DataSource)
            {
                ListViewItem item = new ListViewItem();

                item.Text = _Variable[0];
                item.SubItems.Add(_Variable[1]);

                VE_List_Variables.Items.Add(item);
            }
        }

        private void UpdateDataSource(ListView VariableList, ArrayList DataSource)
        {
            // Clearing and then re-adding keeps the ArrayList in the same row order as the view;
            // SubItems[0] holds the item's own text, the name.
            DataSource.Clear();

            foreach (ListViewItem item in VariableList.Items)
            {
                string[] _Variable = { item.SubItems[0].Text, item.SubItems[1].Text };
                DataSource.Add(_Variable);
            }
        }

        private void VE_Btn_RemoveVariable_Click(object sender, EventArgs e)
        {
            if (IsNewGO && VE_List_Variables.SelectedItems.Count > 0)
            {
                // The variable is removed by the name of the selected row, then the view is
                // redrawn from the ArrayList.
                Functions.RemoveVarFromList(Data.NewGO.LocalVariables, VE_List_Variables.SelectedItems[0].Text);
                UpdateVariableList(VE_List_Variables, Data.NewGO.LocalVariables);
            }
            else
            {
                if (VE_List_Variables.SelectedItems.Count > 0)
                {
                    Functions.RemoveVarFromList(VarHolder_GO.LocalVariables, VE_List_Variables.SelectedItems[0].Text);
                    UpdateVariableList(VE_List_Variables, VarHolder_GO.LocalVariables);
                }
            }
        }

        private void VE_Btn_EditVariable_Click(object sender, EventArgs e)
        {
            if (VE_List_Variables.SelectedItems.Count > 0)
            {
                Form_EditVariable form = new Form_EditVariable();
                form.Item = VE_List_Variables.SelectedItems[0];
                form.IsEditingGlobalVar = false;

                if (IsNewGO)
                {
                    form.LocalVarGO = Data.NewGO;
                }
                else
                {
                    form.LocalVarGO = VarHolder_GO;
                }

                form.ShowDialog();

                if (IsNewGO)
                {
                    // The dialog was given the ListViewItem itself, so here the view is the source
                    // and is copied over the ArrayList.
                    UpdateDataSource(VE_List_Variables, Data.NewGO.LocalVariables);
                }
                else
                {
                    UpdateDataSource(VE_List_Variables, VarHolder_GO.LocalVariables);
                }
                form.Dispose();
            }
        }

        private void VE_Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_VariableEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form even while the list or a button has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}

/*
 * Dialog that adds one global variable: on load it fills the category list with "None" followed by
 * Data.GlobalVarCategories, and Add passes the name, value and chosen category to
 * Data.addVariable, closing with DialogResult.OK only when that call reports no problem.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_NewGlobalVariable : Form
    {
        public Form_NewGlobalVariable()
        {
            InitializeComponent();
        }

        private void Form_NewGlobalVariable_Load(object sender, EventArgs e)
        {
            // "None" is the category of a variable that has none, as in the variable editor.
            NGV_DD_Category.Items.Add("None");
            foreach (string s in Data.GlobalVarCategories)
            {
                NGV_DD_Category.Items.Add(s);
            }
            // Index 0 is always "None", so if the user never touches the list, the variable is
            // filed under no category.
            NGV_DD_Category.SelectedIndex = 0;
        }

        private void NGV_Btn_Add_Click(object sender, EventArgs e)
        {
            // The && stops at an empty name, so Data.addVariable is never called with one; a true
            // result from it counts as failure and keeps the dialog open.
            if (NGV_TF_Name.Text != "" && !Data.addVariable(NGV_TF_Name.Text, NGV_TF_Value.Text, NGV_DD_Category.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Error: Missing or Duplicate Variable Name");
            }
        }

        private void NGV_Btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_NewGlobalVariable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

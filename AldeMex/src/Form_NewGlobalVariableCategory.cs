/*
 * Dialog that adds a global variable category: Add appends the typed name to
 * Data.GlobalVarCategories, the list Form_NewGlobalVariable takes its choices from, and closes
 * with DialogResult.OK; Cancel and Escape close without adding.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_NewGlobalVariableCategory : Form
    {
        public Form_NewGlobalVariableCategory()
        {
            InitializeComponent();
        }

        private void NGVC_Btn_Add_Click(object sender, EventArgs e)
        {
            // An empty name, or one that Data.FindStringArrayDuplicate already finds in the list,
            // shows the error and leaves the list unchanged.
            if (NGVC_TF_Name.Text != "" && !Data.FindStringArrayDuplicate(Data.GlobalVarCategories, NGVC_TF_Name.Text))
            {
                Data.GlobalVarCategories.Add(NGVC_TF_Name.Text);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Error: Missing or Duplicate Category Name");
            }
        }

        private void NGVC_Btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_NewGlobalVariableCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

/*
 * Prompts for a new folder name and accepts it only if it is non-empty and
 * Functions.CheckTreeDuplicate does not flag it against GOTreeNodes. On success it stores the text
 * in ReturnValue and closes with DialogResult.OK. Cancel and Escape close without setting either.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_NewFolder : Form
    {
        public string ReturnValue { get; set; }
        /// <summary>
        /// The caller must assign this before Submit is clicked, since it is the collection checked
        /// for duplicates.
        /// </summary>
        public TreeNodeCollection GOTreeNodes;

        public Form_NewFolder()
        {
            InitializeComponent();
        }

        private void NewFolder_Btn_Submit_Click(System.Object sender, System.EventArgs e)
        {
            // Empty text short-circuits, so the duplicate check never runs on it.
            if(NewFolder_TF_Name.Text != "" && !Functions.CheckTreeDuplicate(GOTreeNodes, NewFolder_TF_Name.Text, null)) 
            {
                ReturnValue = NewFolder_TF_Name.Text;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                MessageBox.Show("Error: Missing or Duplicate Folder Name");
            }
        }

        private void Form_NewFolder_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void Form_NewFolder_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is enabled, so Escape reaches this handler even while the text box has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void NewFolder_Btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
    }
}

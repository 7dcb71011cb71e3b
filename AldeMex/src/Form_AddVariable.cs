/*
 * Collects a name and a value and appends them as a two-element string array to a GameObject's
 * LocalVariables. It rejects blank fields and names already in the list. IsNewGO chooses the
 * target: Data.NewGO when true, otherwise the GO field, which the caller must then set. Success
 * closes the form, and every error keeps it open.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace AldeMex
{
    public partial class Form_AddVariable : Form
    {
        public bool IsNewGO;
        public GameObject GO;

        public Form_AddVariable()
        {
            InitializeComponent();
        }

        private void NewVar_Btn_Submit_Click(object sender, EventArgs e)
        {
            // Both fields must be non-empty; text made only of spaces passes this check and is
            // stored as typed.
            if (NewVar_TF_VarName.Text != "" && NewVar_TF_VarValue.Text != "")
            {
                string[] NewLocVar = { NewVar_TF_VarName.Text, NewVar_TF_VarValue.Text };

                // When true, the variable goes to the shared Data.NewGO and the GO field is not
                // read.
                if (IsNewGO)
                {
                    if (!CheckArrayForText(Data.NewGO.LocalVariables, NewVar_TF_VarName.Text))
                    {
                        Data.NewGO.LocalVariables.Add(NewLocVar);
                    }
                    else
                    {
                        // The form stays open, so the name can be corrected.
                        MessageBox.Show("Error: Variable name cannot be a duplicate");
                        return;
                    }
                }
                else
                {
                    if (!CheckArrayForText(GO.LocalVariables, NewVar_TF_VarName.Text))
                    {
                        GO.LocalVariables.Add(NewLocVar);
                    }
                    else
                    {
                        // The form stays open, so the name can be corrected.
                        MessageBox.Show("Error: Variable name cannot be a duplicate");
                        return;
                    }
                }

                // Reached only after the add succeeded on either branch.
                Close();
            }
            else
            {
                MessageBox.Show("Error: Variable name or value cannot be blank");
            }
        }

        /// <summary>
        /// Returns true at the first entry whose name equals Text; == on strings is ordinal and
        /// case-sensitive, so "Speed" and "speed" count as different names.
        /// </summary>
        private bool CheckArrayForText(ArrayList List, string Text)
        {
            // Each entry is read as string[], and only element 0, the name, is compared; values
            // are ignored.
            foreach (string[] Variable in List)
            {
                if (Variable[0] == Text)
                {
                    return true;
                }
            }

            return false;
        }

        private void NewVar_Btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_AddVariable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}

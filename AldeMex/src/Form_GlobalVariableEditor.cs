/*
 * Lets the user browse the global variables by category and create, edit, delete or recategorize
 * them. The data lives in Data.GlobalVariables, and each change is followed by a call to
 * Data.UpdateGlobalVariableList. That call receives the list view, both category boxes and the
 * filter box's current text, and redraws the view from the data. Handlers that rebuild the boxes
 * save both selected indices first and restore them afterwards. Setting SelectedIndex in code
 * raises the boxes' SelectedIndexChanged handlers, so a restore can set off another refresh or
 * another category assignment.
 */
using System;
using System.Windows.Forms;

namespace AldeMex
{
    public partial class Form_GlobalVariableEditor : Form
    {
        public Form_GlobalVariableEditor()
        {
            InitializeComponent();
        }

        private void Form_GlobalVariableEditor_Load(object sender, EventArgs e)
        {
            // The filter text passed here is whatever the box shows before any selection is made.
            // Index 0 is set only after the refresh, so it picks the first item of the rebuilt
            // box, and that change refreshes the view again through the filter handler.
            Data.UpdateGlobalVariableList(GVE_ListView_Variables,GVE_DD_CategorySelect,GVE_DD_SetCategory,GVE_DD_CategorySelect.Text,false);
            GVE_DD_CategorySelect.SelectedIndex = 0;
            GVE_DD_SetCategory.SelectedIndex = 0;
        }

        private void GVE_Btn_DeleteCategory_Click(object sender, EventArgs e)
        {
            Form_DeleteGlobalVariableCategory dlg = new Form_DeleteGlobalVariableCategory();
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Both indices are read before the refresh because the refresh rebuilds the boxes,
                // which can clear or shift their selections.
                int CategorySelectIndex = GVE_DD_CategorySelect.SelectedIndex;
                int SetCategoryIndex = GVE_DD_SetCategory.SelectedIndex;
                Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, false);
                
                // Deleting a category can leave the saved index past the end of the list, which
                // throws; the fallback then picks the item before it. For example, with four items
                // and a saved index of 3, three items remain, index 3 throws and index 2 is selected.
                try
                {
                    GVE_DD_CategorySelect.SelectedIndex = CategorySelectIndex;
                }
                catch (Exception){ GVE_DD_CategorySelect.SelectedIndex = (CategorySelectIndex-1); }

                // The Set Category box uses the same one-step fallback as the filter box above.
                try
                {
                    GVE_DD_SetCategory.SelectedIndex = SetCategoryIndex;
                }
                catch (Exception) { GVE_DD_SetCategory.SelectedIndex = (SetCategoryIndex - 1); }

            }
        }

        private void GVE_Btn_NewCategory_Click(object sender, EventArgs e)
        {
            Form_NewGlobalVariableCategory dlg = new Form_NewGlobalVariableCategory();
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                int CategorySelectIndex = GVE_DD_CategorySelect.SelectedIndex;
                int SetCategoryIndex = GVE_DD_SetCategory.SelectedIndex;
                Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, false);
                // Restoring the filter index raises its SelectedIndexChanged handler, which
                // refreshes the view a second time with true as the last argument.
                GVE_DD_CategorySelect.SelectedIndex = CategorySelectIndex;
                GVE_DD_SetCategory.SelectedIndex = SetCategoryIndex;
            }
        }

        private void GVE_Btn_DeleteVariable_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected, and the delete uses only the
            // first.
            if (GVE_ListView_Variables.SelectedItems.Count > 0)
            {
                // The row's Text is its Name column, and that name is the key passed to
                // RemoveVarFromList.
                Functions.RemoveVarFromList(Data.GlobalVariables, GVE_ListView_Variables.SelectedItems[0].Text);
                Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, false);
            }
        }

        private void GVE_Btn_NewVariable_Click(object sender, EventArgs e)
        {
            Form_NewGlobalVariable dlg = new Form_NewGlobalVariable();
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The refresh rebuilds both category boxes, so their selections are put back, as
                // a new category does.
                int CategorySelectIndex = GVE_DD_CategorySelect.SelectedIndex;
                int SetCategoryIndex = GVE_DD_SetCategory.SelectedIndex;
                Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, false);
                GVE_DD_CategorySelect.SelectedIndex = CategorySelectIndex;
                GVE_DD_SetCategory.SelectedIndex = SetCategoryIndex;
            }
        }

        private void GVE_ListView_Variables_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void GVE_DD_CategorySelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when the user picks a category and when code sets the index, for example
            // on load or after a dialog.
            Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, true);
        }

        private void GVE_DD_SetCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no row selected, a change here does nothing. Because a restore in code also
            // lands here, any row still selected at that moment is given the box's current text as
            // its category.
            if (GVE_ListView_Variables.SelectedItems.Count > 0)
            {
                Data.SetGlobalVarCategory(GVE_ListView_Variables.SelectedItems[0].Text, GVE_DD_SetCategory.Text);
            }
        }

        private void GVE_Btn_EditVariable_Click(object sender, EventArgs e)
        {
            if (GVE_ListView_Variables.SelectedItems.Count > 0)
            {
                Form_EditVariable dlg = new Form_EditVariable();
                // The dialog receives the ListViewItem itself, not a copy of its text.
                dlg.Item = GVE_ListView_Variables.SelectedItems[0];
                dlg.IsEditingGlobalVar = true;
                dlg.ShowDialog();
                // The refresh runs whatever the dialog returned, so a cancelled edit still redraws
                // the list.
                Data.UpdateGlobalVariableList(GVE_ListView_Variables, GVE_DD_CategorySelect, GVE_DD_SetCategory, GVE_DD_CategorySelect.Text, true);
            }
        }

        private void GVE_Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_GlobalVariableEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }

    
}

/*
 * Fills a drop-down with the shared Data.GlobalVarCategories entries and removes the chosen one on
 * Delete. Delete returns DialogResult.OK; Cancel or Escape close without changing the collection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AldeMex {
    public partial class Form_DeleteGlobalVariableCategory : Form {
        public Form_DeleteGlobalVariableCategory() {
            InitializeComponent();
        }
        private void Form_DeleteGlobalVariableCategory_Load(object sender, EventArgs e) {
            foreach (string category in Data.GlobalVarCategories) {
                DGVC_DD_Category.Items.Add(category);
            }
            // Guarded because setting index 0 on an empty list throws.
            if (Data.GlobalVarCategories.Count > 0) DGVC_DD_Category.SelectedIndex = 0;
        }

        private void DGVC_Btn_Delete_Click(object sender, EventArgs e) {
            if (DGVC_DD_Category.SelectedItem != null) {
                Data.GlobalVarCategories.Remove(DGVC_DD_Category.Text);
            }
            // OK is returned even when nothing was selected and nothing was removed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DGVC_Btn_Cancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void Form_DeleteGlobalVariableCategory_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview, set in the designer, lets the form see Escape before the focused control
            // does.
            if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

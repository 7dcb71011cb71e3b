/*
 * A dialog that edits one variable's name and value, shown as a ListViewItem, for either the
 * global list in Data.GlobalVariables or a GameObject's local variables. The caller sets Item,
 * IsEditingGlobalVar and, for locals, LocalVarGO before the form loads. Load copies the item's
 * text into the fields and, for globals, fills the category list and finds the variable's row.
 * Submit rejects blank fields and name clashes, then writes the edits back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldeMex
{
	public class Form_EditVariable : Form
	{
		public Form_EditVariable()
		{
			InitializeComponent();
		}

		public ListViewItem Item;
		public bool IsEditingGlobalVar;
		public GameObject LocalVarGO;
		/// <summary>
		/// Row in Data.GlobalVariables whose name matches the item, found in Load and overwritten
		/// by Submit.
		/// </summary>
		int VariableIndex;

		/// <summary>
		/// Reset before each check; both branches of Submit feed it into the final update decision.
		/// </summary>
		bool NameDuplicateFound = false;

		private void Form_EditVariable_Load(object sender, EventArgs e)
		{
			if (IsEditingGlobalVar) {
				Lbl_EditVar_Category.Visible = true;
				DD_EditVariable_Category.Visible = true;

				DD_EditVariable_Category.Items.Add("None");
				foreach (string cat in Data.GlobalVarCategories) { DD_EditVariable_Category.Items.Add(cat); }

				// If several rows share the name, the last match wins.
				for (int i = 0; i < Data.GlobalVariables.Count; i++) {
					string[] GlobalVar = (string[])Data.GlobalVariables[i];
					if (GlobalVar[0] == Item.SubItems[0].Text) { VariableIndex = i; }
				}
				string[] variable = (string[])Data.GlobalVariables[VariableIndex];

				DD_EditVariable_Category.SelectedText = variable[2];
			}
			else {
				Lbl_EditVar_Category.Visible = false;
				DD_EditVariable_Category.Visible = false;
			}

			TF_EditVariable_Name.Text = Item.SubItems[0].Text;
			TF_EditVariable_Value.Text = Item.SubItems[1].Text;
		}

		private void Btn_EditVariable_Submit_Click(object sender, EventArgs e)
		{
			if (TF_EditVariable_Name.Text != "" && TF_EditVariable_Value.Text != "") {
				if (IsEditingGlobalVar) {
					// Check to make sure duplicate name for new variable was not created. If not, make the appropriate changes.
					NameDuplicateFound = false;

					foreach (string[] variable in Data.GlobalVariables) {
						// A match counts as a clash only when it is not the item's current name.
						// So renaming "hp" to "hp" passes, but renaming "hp" to "mp" fails when
						// "mp" already exists.
						if (TF_EditVariable_Name.Text == variable[0]) { if (Item.SubItems[0].Text != variable[0]) { NameDuplicateFound = true; } }
					}

					if (!NameDuplicateFound) {
						// Each global entry is a string array of name, value and category.
						string[] updatedVar = new string[] { TF_EditVariable_Name.Text, TF_EditVariable_Value.Text, DD_EditVariable_Category.Text };
						Data.GlobalVariables[VariableIndex] = updatedVar;
					}
				}
 
				if (!IsEditingGlobalVar) {
					// Check to make sure duplicate name for new variable was not created. If not, make the appropriate changes.
					NameDuplicateFound = false;

					foreach (string[] variable in LocalVarGO.LocalVariables) {
						if (TF_EditVariable_Name.Text == variable[0]) { if (Item.SubItems[0].Text != variable[0]) { NameDuplicateFound = true; } }
					}
				}

				if (!NameDuplicateFound) {
					// Only the list item's text is updated here; the form then closes.
					Item.SubItems[0].Text = TF_EditVariable_Name.Text;
					Item.SubItems[1].Text = TF_EditVariable_Value.Text;

					this.Close();
				}
				else {
					MessageBox.Show("Error: Duplicate name found");
				}
			}
			else { MessageBox.Show("Error - Variable Name or Value left blank"); }
		}

		private void Btn_EditVariable_Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void Form_EditVariable_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so Escape reaches the form even while a text box has focus.
			if (e.KeyCode == Keys.Escape) { this.Close(); }
		}

		private Label label1;
		private TextBox TF_EditVariable_Name;
		private Label label2;
		private TextBox TF_EditVariable_Value;
		private Button Btn_EditVariable_Submit;
		private Label Lbl_EditVar_Category;
		private ComboBox DD_EditVariable_Category;
		private Button Btn_EditVariable_Cancel;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.TF_EditVariable_Name = new TextBox();
			this.label2 = new Label();
			this.TF_EditVariable_Value = new TextBox();
			this.Btn_EditVariable_Submit = new Button();
			this.Lbl_EditVar_Category = new Label();
			this.DD_EditVariable_Category = new ComboBox();
			this.Btn_EditVariable_Cancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(24, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(38, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name:";
			// 
			// TF_EditVariable_Name
			// 
			this.TF_EditVariable_Name.Location = new Point(68, 6);
			this.TF_EditVariable_Name.Name = "TF_EditVariable_Name";
			this.TF_EditVariable_Name.Size = new Size(232, 20);
			this.TF_EditVariable_Name.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(25, 46);
			this.label2.Name = "label2";
			this.label2.Size = new Size(37, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Value:";
			// 
			// TF_EditVariable_Value
			// 
			this.TF_EditVariable_Value.Location = new Point(68, 43);
			this.TF_EditVariable_Value.Name = "TF_EditVariable_Value";
			this.TF_EditVariable_Value.Size = new Size(233, 20);
			this.TF_EditVariable_Value.TabIndex = 3;
			// 
			// Btn_EditVariable_Submit
			// 
			this.Btn_EditVariable_Submit.Location = new Point(226, 116);
			this.Btn_EditVariable_Submit.Name = "Btn_EditVariable_Submit";
			this.Btn_EditVariable_Submit.Size = new Size(75, 23);
			this.Btn_EditVariable_Submit.TabIndex = 6;
			this.Btn_EditVariable_Submit.Text = "Submit";
			this.Btn_EditVariable_Submit.UseVisualStyleBackColor = true;
			this.Btn_EditVariable_Submit.Click += new EventHandler(this.Btn_EditVariable_Submit_Click);
			// 
			// Lbl_EditVar_Category
			// 
			this.Lbl_EditVar_Category.AutoSize = true;
			this.Lbl_EditVar_Category.Location = new Point(84, 84);
			this.Lbl_EditVar_Category.Name = "Lbl_EditVar_Category";
			this.Lbl_EditVar_Category.Size = new Size(52, 13);
			this.Lbl_EditVar_Category.TabIndex = 4;
			this.Lbl_EditVar_Category.Text = "Category:";
			// 
			// DD_EditVariable_Category
			// 
			this.DD_EditVariable_Category.FormattingEnabled = true;
			this.DD_EditVariable_Category.Location = new Point(145, 81);
			this.DD_EditVariable_Category.Name = "DD_EditVariable_Category";
			this.DD_EditVariable_Category.Size = new Size(155, 21);
			this.DD_EditVariable_Category.TabIndex = 5;
			// 
			// Btn_EditVariable_Cancel
			// 
			this.Btn_EditVariable_Cancel.Location = new Point(145, 116);
			this.Btn_EditVariable_Cancel.Name = "Btn_EditVariable_Cancel";
			this.Btn_EditVariable_Cancel.Size = new Size(75, 23);
			this.Btn_EditVariable_Cancel.TabIndex = 7;
			this.Btn_EditVariable_Cancel.Text = "Cancel";
			this.Btn_EditVariable_Cancel.UseVisualStyleBackColor = true;
			this.Btn_EditVariable_Cancel.Click += new EventHandler(this.Btn_EditVariable_Cancel_Click);
			// 
			// Form_EditVariable
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(313, 151);
			this.Controls.Add(this.Btn_EditVariable_Cancel);
			this.Controls.Add(this.DD_EditVariable_Category);
			this.Controls.Add(this.Lbl_EditVar_Category);
			this.Controls.Add(this.Btn_EditVariable_Submit);
			this.Controls.Add(this.TF_EditVariable_Value);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TF_EditVariable_Name);
			this.Controls.Add(this.label1);
			this.KeyPreview = true;
			this.Name = "Form_EditVariable";
			this.Text = "Edit Variable";
			this.TopMost = true;
			this.Load += new EventHandler(this.Form_EditVariable_Load);
			this.KeyDown += new KeyEventHandler(this.Form_EditVariable_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

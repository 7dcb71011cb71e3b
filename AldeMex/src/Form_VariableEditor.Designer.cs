namespace AldeMex {
    partial class Form_VariableEditor {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the container only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.VE_List_Variables = new System.Windows.Forms.ListView();
            this.VE_List_Col_Name = new System.Windows.Forms.ColumnHeader();
            this.VE_List_Col_Value = new System.Windows.Forms.ColumnHeader();
            this.VE_Btn_AddVariable = new System.Windows.Forms.Button();
            this.VE_Btn_RemoveVariable = new System.Windows.Forms.Button();
            this.VE_Btn_EditVariable = new System.Windows.Forms.Button();
            this.VE_Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // VE_List_Variables
            // 
            this.VE_List_Variables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.VE_List_Col_Name,
            this.VE_List_Col_Value});
            this.VE_List_Variables.FullRowSelect = true;
            this.VE_List_Variables.GridLines = true;
            this.VE_List_Variables.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.VE_List_Variables.Location = new System.Drawing.Point(12, 12);
            this.VE_List_Variables.MultiSelect = false;
            this.VE_List_Variables.Name = "VE_List_Variables";
            this.VE_List_Variables.Size = new System.Drawing.Size(270, 364);
            this.VE_List_Variables.TabIndex = 0;
            this.VE_List_Variables.UseCompatibleStateImageBehavior = false;
            this.VE_List_Variables.View = System.Windows.Forms.View.Details;
            // 
            // VE_List_Col_Name
            // 
            this.VE_List_Col_Name.Text = "Name";
            this.VE_List_Col_Name.Width = 133;
            // 
            // VE_List_Col_Value
            // 
            this.VE_List_Col_Value.Text = "Value";
            this.VE_List_Col_Value.Width = 133;
            // 
            // VE_Btn_AddVariable
            // 
            this.VE_Btn_AddVariable.Location = new System.Drawing.Point(221, 382);
            this.VE_Btn_AddVariable.Name = "VE_Btn_AddVariable";
            this.VE_Btn_AddVariable.Size = new System.Drawing.Size(60, 23);
            this.VE_Btn_AddVariable.TabIndex = 1;
            this.VE_Btn_AddVariable.Text = "Add";
            this.VE_Btn_AddVariable.UseVisualStyleBackColor = true;
            this.VE_Btn_AddVariable.Click += new System.EventHandler(this.VE_Btn_AddVariable_Click);
            // 
            // VE_Btn_RemoveVariable
            // 
            this.VE_Btn_RemoveVariable.Location = new System.Drawing.Point(152, 382);
            this.VE_Btn_RemoveVariable.Name = "VE_Btn_RemoveVariable";
            this.VE_Btn_RemoveVariable.Size = new System.Drawing.Size(63, 23);
            this.VE_Btn_RemoveVariable.TabIndex = 2;
            this.VE_Btn_RemoveVariable.Text = "Remove";
            this.VE_Btn_RemoveVariable.UseVisualStyleBackColor = true;
            this.VE_Btn_RemoveVariable.Click += new System.EventHandler(this.VE_Btn_RemoveVariable_Click);
            // 
            // VE_Btn_EditVariable
            // 
            this.VE_Btn_EditVariable.Location = new System.Drawing.Point(81, 382);
            this.VE_Btn_EditVariable.Name = "VE_Btn_EditVariable";
            this.VE_Btn_EditVariable.Size = new System.Drawing.Size(65, 23);
            this.VE_Btn_EditVariable.TabIndex = 3;
            this.VE_Btn_EditVariable.Text = "Edit";
            this.VE_Btn_EditVariable.UseVisualStyleBackColor = true;
            this.VE_Btn_EditVariable.Click += new System.EventHandler(this.VE_Btn_EditVariable_Click);
            // 
            // VE_Btn_Cancel
            // 
            this.VE_Btn_Cancel.Location = new System.Drawing.Point(12, 382);
            this.VE_Btn_Cancel.Name = "VE_Btn_Cancel";
            this.VE_Btn_Cancel.Size = new System.Drawing.Size(63, 23);
            this.VE_Btn_Cancel.TabIndex = 4;
            this.VE_Btn_Cancel.Text = "Close";
            this.VE_Btn_Cancel.UseVisualStyleBackColor = true;
            this.VE_Btn_Cancel.Click += new System.EventHandler(this.VE_Btn_Cancel_Click);
            // 
            // Form_VariableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 413);
            this.Controls.Add(this.VE_Btn_Cancel);
            this.Controls.Add(this.VE_Btn_EditVariable);
            this.Controls.Add(this.VE_Btn_RemoveVariable);
            this.Controls.Add(this.VE_Btn_AddVariable);
            this.Controls.Add(this.VE_List_Variables);
            this.KeyPreview = true;
            this.Name = "Form_VariableEditor";
            this.Text = "Variable Editor";
            this.Load += new System.EventHandler(this.Form_VariableEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_VariableEditor_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// MultiSelect is off, so SelectedItems holds at most one row. The handlers read only
        /// SelectedItems[0].
        /// </summary>
        private System.Windows.Forms.ListView VE_List_Variables;
        private System.Windows.Forms.ColumnHeader VE_List_Col_Name;
        private System.Windows.Forms.ColumnHeader VE_List_Col_Value;
        private System.Windows.Forms.Button VE_Btn_AddVariable;
        private System.Windows.Forms.Button VE_Btn_RemoveVariable;
        private System.Windows.Forms.Button VE_Btn_EditVariable;
        private System.Windows.Forms.Button VE_Btn_Cancel;
    }
}

namespace AldeMex
{
    partial class Form_GlobalVariableEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GVE_ListView_Variables = new System.Windows.Forms.ListView();
            this.GVE_VarList_Col_Name = new System.Windows.Forms.ColumnHeader();
            this.GVE_VarList_Col_Value = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.GVE_DD_CategorySelect = new System.Windows.Forms.ComboBox();
            this.GVE_Btn_NewCategory = new System.Windows.Forms.Button();
            this.GVE_Btn_DeleteCategory = new System.Windows.Forms.Button();
            this.GVE_Btn_NewVariable = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.GVE_DD_SetCategory = new System.Windows.Forms.ComboBox();
            this.GVE_Btn_DeleteVariable = new System.Windows.Forms.Button();
            this.GVE_Btn_EditVariable = new System.Windows.Forms.Button();
            this.GVE_Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GVE_ListView_Variables
            // 
            this.GVE_ListView_Variables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GVE_ListView_Variables.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GVE_VarList_Col_Name,
            this.GVE_VarList_Col_Value});
            this.GVE_ListView_Variables.FullRowSelect = true;
            this.GVE_ListView_Variables.GridLines = true;
            this.GVE_ListView_Variables.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.GVE_ListView_Variables.Location = new System.Drawing.Point(197, 0);
            this.GVE_ListView_Variables.MultiSelect = false;
            this.GVE_ListView_Variables.Name = "GVE_ListView_Variables";
            this.GVE_ListView_Variables.Size = new System.Drawing.Size(656, 478);
            this.GVE_ListView_Variables.TabIndex = 0;
            this.GVE_ListView_Variables.UseCompatibleStateImageBehavior = false;
            this.GVE_ListView_Variables.View = System.Windows.Forms.View.Details;
            this.GVE_ListView_Variables.SelectedIndexChanged += new System.EventHandler(this.GVE_ListView_Variables_SelectedIndexChanged);
            // 
            // GVE_VarList_Col_Name
            // 
            this.GVE_VarList_Col_Name.Text = "Name";
            this.GVE_VarList_Col_Name.Width = 330;
            // 
            // GVE_VarList_Col_Value
            // 
            this.GVE_VarList_Col_Value.Text = "Value";
            this.GVE_VarList_Col_Value.Width = 320;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Category:";
            // 
            // GVE_DD_CategorySelect
            // 
            this.GVE_DD_CategorySelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GVE_DD_CategorySelect.FormattingEnabled = true;
            this.GVE_DD_CategorySelect.Items.AddRange(new object[] {
            "All"});
            this.GVE_DD_CategorySelect.Location = new System.Drawing.Point(51, 15);
            this.GVE_DD_CategorySelect.Name = "GVE_DD_CategorySelect";
            this.GVE_DD_CategorySelect.Size = new System.Drawing.Size(140, 21);
            this.GVE_DD_CategorySelect.TabIndex = 2;
            this.GVE_DD_CategorySelect.SelectedIndexChanged += new System.EventHandler(this.GVE_DD_CategorySelect_SelectedIndexChanged);
            // 
            // GVE_Btn_NewCategory
            // 
            this.GVE_Btn_NewCategory.Location = new System.Drawing.Point(5, 57);
            this.GVE_Btn_NewCategory.Name = "GVE_Btn_NewCategory";
            this.GVE_Btn_NewCategory.Size = new System.Drawing.Size(89, 23);
            this.GVE_Btn_NewCategory.TabIndex = 3;
            this.GVE_Btn_NewCategory.Text = "New Category";
            this.GVE_Btn_NewCategory.UseVisualStyleBackColor = true;
            this.GVE_Btn_NewCategory.Click += new System.EventHandler(this.GVE_Btn_NewCategory_Click);
            // 
            // GVE_Btn_DeleteCategory
            // 
            this.GVE_Btn_DeleteCategory.Location = new System.Drawing.Point(100, 57);
            this.GVE_Btn_DeleteCategory.Name = "GVE_Btn_DeleteCategory";
            this.GVE_Btn_DeleteCategory.Size = new System.Drawing.Size(91, 23);
            this.GVE_Btn_DeleteCategory.TabIndex = 4;
            this.GVE_Btn_DeleteCategory.Text = "Delete Category";
            this.GVE_Btn_DeleteCategory.UseVisualStyleBackColor = true;
            this.GVE_Btn_DeleteCategory.Click += new System.EventHandler(this.GVE_Btn_DeleteCategory_Click);
            // 
            // GVE_Btn_NewVariable
            // 
            this.GVE_Btn_NewVariable.Location = new System.Drawing.Point(5, 91);
            this.GVE_Btn_NewVariable.Name = "GVE_Btn_NewVariable";
            this.GVE_Btn_NewVariable.Size = new System.Drawing.Size(186, 23);
            this.GVE_Btn_NewVariable.TabIndex = 5;
            this.GVE_Btn_NewVariable.Text = "New Variable";
            this.GVE_Btn_NewVariable.UseVisualStyleBackColor = true;
            this.GVE_Btn_NewVariable.Click += new System.EventHandler(this.GVE_Btn_NewVariable_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Set Category";
            // 
            // GVE_DD_SetCategory
            // 
            this.GVE_DD_SetCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GVE_DD_SetCategory.FormattingEnabled = true;
            this.GVE_DD_SetCategory.Items.AddRange(new object[] {
            "None"});
            this.GVE_DD_SetCategory.Location = new System.Drawing.Point(32, 199);
            this.GVE_DD_SetCategory.Name = "GVE_DD_SetCategory";
            this.GVE_DD_SetCategory.Size = new System.Drawing.Size(137, 21);
            this.GVE_DD_SetCategory.TabIndex = 9;
            this.GVE_DD_SetCategory.SelectedIndexChanged += new System.EventHandler(this.GVE_DD_SetCategory_SelectedIndexChanged);
            // 
            // GVE_Btn_DeleteVariable
            // 
            this.GVE_Btn_DeleteVariable.Location = new System.Drawing.Point(5, 149);
            this.GVE_Btn_DeleteVariable.Name = "GVE_Btn_DeleteVariable";
            this.GVE_Btn_DeleteVariable.Size = new System.Drawing.Size(186, 23);
            this.GVE_Btn_DeleteVariable.TabIndex = 6;
            this.GVE_Btn_DeleteVariable.Text = "Delete Variable";
            this.GVE_Btn_DeleteVariable.UseVisualStyleBackColor = true;
            this.GVE_Btn_DeleteVariable.Click += new System.EventHandler(this.GVE_Btn_DeleteVariable_Click);
            // 
            // GVE_Btn_EditVariable
            // 
            this.GVE_Btn_EditVariable.Location = new System.Drawing.Point(5, 120);
            this.GVE_Btn_EditVariable.Name = "GVE_Btn_EditVariable";
            this.GVE_Btn_EditVariable.Size = new System.Drawing.Size(186, 23);
            this.GVE_Btn_EditVariable.TabIndex = 7;
            this.GVE_Btn_EditVariable.Text = "Edit Variable";
            this.GVE_Btn_EditVariable.UseVisualStyleBackColor = true;
            this.GVE_Btn_EditVariable.Click += new System.EventHandler(this.GVE_Btn_EditVariable_Click);
            // 
            // GVE_Btn_Close
            // 
            this.GVE_Btn_Close.Location = new System.Drawing.Point(5, 438);
            this.GVE_Btn_Close.Name = "GVE_Btn_Close";
            this.GVE_Btn_Close.Size = new System.Drawing.Size(186, 24);
            this.GVE_Btn_Close.TabIndex = 10;
            this.GVE_Btn_Close.Text = "Close";
            this.GVE_Btn_Close.UseVisualStyleBackColor = true;
            this.GVE_Btn_Close.Click += new System.EventHandler(this.GVE_Btn_Close_Click);
            // 
            // Form_GlobalVariableEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(851, 474);
            this.Controls.Add(this.GVE_Btn_Close);
            this.Controls.Add(this.GVE_Btn_EditVariable);
            this.Controls.Add(this.GVE_Btn_DeleteVariable);
            this.Controls.Add(this.GVE_DD_SetCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.GVE_Btn_NewVariable);
            this.Controls.Add(this.GVE_Btn_DeleteCategory);
            this.Controls.Add(this.GVE_Btn_NewCategory);
            this.Controls.Add(this.GVE_DD_CategorySelect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GVE_ListView_Variables);
            this.KeyPreview = true;
            this.Name = "Form_GlobalVariableEditor";
            this.Text = "Global Variable Editor";
            this.Load += new System.EventHandler(this.Form_GlobalVariableEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_GlobalVariableEditor_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView GVE_ListView_Variables;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox GVE_DD_CategorySelect;
        private System.Windows.Forms.Button GVE_Btn_NewCategory;
        private System.Windows.Forms.Button GVE_Btn_DeleteCategory;
        private System.Windows.Forms.Button GVE_Btn_NewVariable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox GVE_DD_SetCategory;
        private System.Windows.Forms.Button GVE_Btn_DeleteVariable;
        private System.Windows.Forms.ColumnHeader GVE_VarList_Col_Name;
        private System.Windows.Forms.ColumnHeader GVE_VarList_Col_Value;
        private System.Windows.Forms.Button GVE_Btn_EditVariable;
        private System.Windows.Forms.Button GVE_Btn_Close;
    }
}

namespace AldeMex
{
    partial class Form_NewGlobalVariable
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NGV_TF_Name = new System.Windows.Forms.TextBox();
            this.NGV_TF_Value = new System.Windows.Forms.TextBox();
            this.NGV_DD_Category = new System.Windows.Forms.ComboBox();
            this.NGV_Btn_Add = new System.Windows.Forms.Button();
            this.NGV_Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Value:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Category:";
            // 
            // NGV_TF_Name
            // 
            this.NGV_TF_Name.Location = new System.Drawing.Point(70, 6);
            this.NGV_TF_Name.Name = "NGV_TF_Name";
            this.NGV_TF_Name.Size = new System.Drawing.Size(211, 20);
            this.NGV_TF_Name.TabIndex = 3;
            // 
            // NGV_TF_Value
            // 
            this.NGV_TF_Value.Location = new System.Drawing.Point(70, 32);
            this.NGV_TF_Value.Name = "NGV_TF_Value";
            this.NGV_TF_Value.Size = new System.Drawing.Size(211, 20);
            this.NGV_TF_Value.TabIndex = 4;
            // 
            // NGV_DD_Category
            // 
            this.NGV_DD_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NGV_DD_Category.Location = new System.Drawing.Point(70, 58);
            this.NGV_DD_Category.Name = "NGV_DD_Category";
            this.NGV_DD_Category.Size = new System.Drawing.Size(211, 21);
            this.NGV_DD_Category.TabIndex = 5;
            // 
            // NGV_Btn_Add
            // 
            this.NGV_Btn_Add.Location = new System.Drawing.Point(206, 85);
            this.NGV_Btn_Add.Name = "NGV_Btn_Add";
            this.NGV_Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.NGV_Btn_Add.TabIndex = 6;
            this.NGV_Btn_Add.Text = "Add";
            this.NGV_Btn_Add.UseVisualStyleBackColor = true;
            this.NGV_Btn_Add.Click += new System.EventHandler(this.NGV_Btn_Add_Click);
            // 
            // NGV_Btn_Cancel
            // 
            this.NGV_Btn_Cancel.Location = new System.Drawing.Point(125, 85);
            this.NGV_Btn_Cancel.Name = "NGV_Btn_Cancel";
            this.NGV_Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.NGV_Btn_Cancel.TabIndex = 7;
            this.NGV_Btn_Cancel.Text = "Cancel";
            this.NGV_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NGV_Btn_Cancel.Click += new System.EventHandler(this.NGV_Btn_Cancel_Click);
            // 
            // Form_NewGlobalVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(288, 116);
            this.Controls.Add(this.NGV_Btn_Cancel);
            this.Controls.Add(this.NGV_Btn_Add);
            this.Controls.Add(this.NGV_DD_Category);
            this.Controls.Add(this.NGV_TF_Value);
            this.Controls.Add(this.NGV_TF_Name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_NewGlobalVariable";
            this.Text = "New Global Variable";
            this.Load += new System.EventHandler(this.Form_NewGlobalVariable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NewGlobalVariable_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox NGV_TF_Name;
        private System.Windows.Forms.TextBox NGV_TF_Value;
        private System.Windows.Forms.ComboBox NGV_DD_Category;
        private System.Windows.Forms.Button NGV_Btn_Add;
        private System.Windows.Forms.Button NGV_Btn_Cancel;
    }
}

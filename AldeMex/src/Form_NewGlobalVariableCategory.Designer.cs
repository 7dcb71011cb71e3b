namespace AldeMex
{
    partial class Form_NewGlobalVariableCategory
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
            this.NGVC_TF_Name = new System.Windows.Forms.TextBox();
            this.NGVC_Btn_Add = new System.Windows.Forms.Button();
            this.NGVC_Btn_Cancel = new System.Windows.Forms.Button();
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
            // NGVC_TF_Name
            // 
            this.NGVC_TF_Name.Location = new System.Drawing.Point(56, 6);
            this.NGVC_TF_Name.Name = "NGVC_TF_Name";
            this.NGVC_TF_Name.Size = new System.Drawing.Size(225, 20);
            this.NGVC_TF_Name.TabIndex = 1;
            // 
            // NGVC_Btn_Add
            // 
            this.NGVC_Btn_Add.Location = new System.Drawing.Point(206, 32);
            this.NGVC_Btn_Add.Name = "NGVC_Btn_Add";
            this.NGVC_Btn_Add.Size = new System.Drawing.Size(75, 23);
            this.NGVC_Btn_Add.TabIndex = 2;
            this.NGVC_Btn_Add.Text = "Add";
            this.NGVC_Btn_Add.UseVisualStyleBackColor = true;
            this.NGVC_Btn_Add.Click += new System.EventHandler(this.NGVC_Btn_Add_Click);
            // 
            // NGVC_Btn_Cancel
            // 
            this.NGVC_Btn_Cancel.Location = new System.Drawing.Point(125, 32);
            this.NGVC_Btn_Cancel.Name = "NGVC_Btn_Cancel";
            this.NGVC_Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.NGVC_Btn_Cancel.TabIndex = 3;
            this.NGVC_Btn_Cancel.Text = "Cancel";
            this.NGVC_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NGVC_Btn_Cancel.Click += new System.EventHandler(this.NGVC_Btn_Cancel_Click);
            // 
            // Form_NewGlobalVariableCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(288, 64);
            this.Controls.Add(this.NGVC_Btn_Cancel);
            this.Controls.Add(this.NGVC_Btn_Add);
            this.Controls.Add(this.NGVC_TF_Name);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_NewGlobalVariableCategory";
            this.Text = "New Category";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NewGlobalVariableCategory_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NGVC_TF_Name;
        private System.Windows.Forms.Button NGVC_Btn_Add;
        private System.Windows.Forms.Button NGVC_Btn_Cancel;
    }
}

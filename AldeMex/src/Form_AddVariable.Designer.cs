namespace AldeMex
{
    partial class Form_AddVariable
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
            this.NewVar_TF_VarName = new System.Windows.Forms.TextBox();
            this.NewVar_TF_VarValue = new System.Windows.Forms.TextBox();
            this.NewVar_Btn_Submit = new System.Windows.Forms.Button();
            this.NewVar_Btn_Cancel = new System.Windows.Forms.Button();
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
            this.label2.Location = new System.Drawing.Point(13, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Value:";
            // 
            // NewVar_TF_VarName
            // 
            this.NewVar_TF_VarName.Location = new System.Drawing.Point(56, 6);
            this.NewVar_TF_VarName.Name = "NewVar_TF_VarName";
            this.NewVar_TF_VarName.Size = new System.Drawing.Size(137, 20);
            this.NewVar_TF_VarName.TabIndex = 1;
            // 
            // NewVar_TF_VarValue
            // 
            this.NewVar_TF_VarValue.Location = new System.Drawing.Point(56, 34);
            this.NewVar_TF_VarValue.Name = "NewVar_TF_VarValue";
            this.NewVar_TF_VarValue.Size = new System.Drawing.Size(137, 20);
            this.NewVar_TF_VarValue.TabIndex = 3;
            // 
            // NewVar_Btn_Submit
            // 
            this.NewVar_Btn_Submit.Location = new System.Drawing.Point(132, 60);
            this.NewVar_Btn_Submit.Name = "NewVar_Btn_Submit";
            this.NewVar_Btn_Submit.Size = new System.Drawing.Size(61, 20);
            this.NewVar_Btn_Submit.TabIndex = 4;
            this.NewVar_Btn_Submit.Text = "Submit";
            this.NewVar_Btn_Submit.UseVisualStyleBackColor = true;
            this.NewVar_Btn_Submit.Click += new System.EventHandler(this.NewVar_Btn_Submit_Click);
            // 
            // NewVar_Btn_Cancel
            // 
            this.NewVar_Btn_Cancel.Location = new System.Drawing.Point(73, 60);
            this.NewVar_Btn_Cancel.Name = "NewVar_Btn_Cancel";
            this.NewVar_Btn_Cancel.Size = new System.Drawing.Size(53, 20);
            this.NewVar_Btn_Cancel.TabIndex = 5;
            this.NewVar_Btn_Cancel.Text = "Cancel";
            this.NewVar_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NewVar_Btn_Cancel.Click += new System.EventHandler(this.NewVar_Btn_Cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(195, 84);
            this.Controls.Add(this.NewVar_Btn_Cancel);
            this.Controls.Add(this.NewVar_Btn_Submit);
            this.Controls.Add(this.NewVar_TF_VarValue);
            this.Controls.Add(this.NewVar_TF_VarName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_AddVariable";
            this.Text = "New Variable";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_AddVariable_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NewVar_TF_VarName;
        private System.Windows.Forms.TextBox NewVar_TF_VarValue;
        private System.Windows.Forms.Button NewVar_Btn_Submit;
        private System.Windows.Forms.Button NewVar_Btn_Cancel;
    }
}

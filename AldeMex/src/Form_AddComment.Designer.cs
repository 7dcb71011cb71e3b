namespace AldeMex
{
    partial class Form_AddComment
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
            this.AddCom_TB_Comment = new System.Windows.Forms.TextBox();
            this.AddCom_TB_Submit = new System.Windows.Forms.Button();
            this.AddCom_TB_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comment:";
            // 
            // AddCom_TB_Comment
            // 
            this.AddCom_TB_Comment.Location = new System.Drawing.Point(72, 6);
            this.AddCom_TB_Comment.Name = "AddCom_TB_Comment";
            this.AddCom_TB_Comment.Size = new System.Drawing.Size(559, 20);
            this.AddCom_TB_Comment.TabIndex = 1;
            // 
            // AddCom_TB_Submit
            // 
            this.AddCom_TB_Submit.Location = new System.Drawing.Point(544, 32);
            this.AddCom_TB_Submit.Name = "AddCom_TB_Submit";
            this.AddCom_TB_Submit.Size = new System.Drawing.Size(87, 32);
            this.AddCom_TB_Submit.TabIndex = 2;
            this.AddCom_TB_Submit.Text = "Submit";
            this.AddCom_TB_Submit.UseVisualStyleBackColor = true;
            this.AddCom_TB_Submit.Click += new System.EventHandler(this.AddCom_TB_Submit_Click);
            // 
            // AddCom_TB_Cancel
            // 
            this.AddCom_TB_Cancel.Location = new System.Drawing.Point(456, 32);
            this.AddCom_TB_Cancel.Name = "AddCom_TB_Cancel";
            this.AddCom_TB_Cancel.Size = new System.Drawing.Size(82, 32);
            this.AddCom_TB_Cancel.TabIndex = 3;
            this.AddCom_TB_Cancel.Text = "Cancel";
            this.AddCom_TB_Cancel.UseVisualStyleBackColor = true;
            this.AddCom_TB_Cancel.Click += new System.EventHandler(this.AddCom_TB_Cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 76);
            this.Controls.Add(this.AddCom_TB_Cancel);
            this.Controls.Add(this.AddCom_TB_Submit);
            this.Controls.Add(this.AddCom_TB_Comment);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_AddComment";
            this.Text = "Form_AddComment";
            this.Load += new System.EventHandler(this.Form_AddComment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_AddComment_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AddCom_TB_Comment;
        private System.Windows.Forms.Button AddCom_TB_Submit;
        private System.Windows.Forms.Button AddCom_TB_Cancel;
    }
}

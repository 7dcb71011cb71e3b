namespace AldeMex
{
    partial class Form_NewFolder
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
            this.NewFolder_TF_Name = new System.Windows.Forms.TextBox();
            this.NewFolder_Btn_Submit = new System.Windows.Forms.Button();
            this.NewFolder_Btn_Cancel = new System.Windows.Forms.Button();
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
            // NewFolder_TF_Name
            // 
            this.NewFolder_TF_Name.Location = new System.Drawing.Point(56, 6);
            this.NewFolder_TF_Name.Name = "NewFolder_TF_Name";
            this.NewFolder_TF_Name.Size = new System.Drawing.Size(225, 20);
            this.NewFolder_TF_Name.TabIndex = 1;
            // 
            // NewFolder_Btn_Submit
            // 
            this.NewFolder_Btn_Submit.Location = new System.Drawing.Point(206, 32);
            this.NewFolder_Btn_Submit.Name = "NewFolder_Btn_Submit";
            this.NewFolder_Btn_Submit.Size = new System.Drawing.Size(75, 23);
            this.NewFolder_Btn_Submit.TabIndex = 2;
            this.NewFolder_Btn_Submit.Text = "Submit";
            this.NewFolder_Btn_Submit.UseVisualStyleBackColor = true;
            this.NewFolder_Btn_Submit.Click += new System.EventHandler(this.NewFolder_Btn_Submit_Click);
            // 
            // NewFolder_Btn_Cancel
            // 
            this.NewFolder_Btn_Cancel.Location = new System.Drawing.Point(125, 32);
            this.NewFolder_Btn_Cancel.Name = "NewFolder_Btn_Cancel";
            this.NewFolder_Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.NewFolder_Btn_Cancel.TabIndex = 3;
            this.NewFolder_Btn_Cancel.Text = "Cancel";
            this.NewFolder_Btn_Cancel.UseVisualStyleBackColor = true;
            this.NewFolder_Btn_Cancel.Click += new System.EventHandler(this.NewFolder_Btn_Cancel_Click);
            // 
            // Form_NewFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(288, 64);
            this.Controls.Add(this.NewFolder_Btn_Cancel);
            this.Controls.Add(this.NewFolder_Btn_Submit);
            this.Controls.Add(this.NewFolder_TF_Name);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_NewFolder";
            this.Text = "New Folder";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NewFolder_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_NewFolder_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox NewFolder_TF_Name;
		private System.Windows.Forms.Button NewFolder_Btn_Submit;
		private System.Windows.Forms.Button NewFolder_Btn_Cancel;
    }
}

namespace AldeMex
{
	partial class Form_GDEScript
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.GDEScript_TB_Code = new System.Windows.Forms.TextBox();
			this.GDEScript_btn_Submit = new System.Windows.Forms.Button();
			this.GDEScript_btn_Close = new System.Windows.Forms.Button();
			this.GDEScript_btn_CommandList = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// GDEScript_TB_Code
			// 
			this.GDEScript_TB_Code.Location = new System.Drawing.Point(13, 13);
			this.GDEScript_TB_Code.Multiline = true;
			this.GDEScript_TB_Code.Name = "GDEScript_TB_Code";
			this.GDEScript_TB_Code.Size = new System.Drawing.Size(939, 463);
			this.GDEScript_TB_Code.TabIndex = 0;
			// 
			// GDEScript_btn_Submit
			// 
			this.GDEScript_btn_Submit.Location = new System.Drawing.Point(855, 482);
			this.GDEScript_btn_Submit.Name = "GDEScript_btn_Submit";
			this.GDEScript_btn_Submit.Size = new System.Drawing.Size(97, 29);
			this.GDEScript_btn_Submit.TabIndex = 1;
			this.GDEScript_btn_Submit.Text = "Submit";
			this.GDEScript_btn_Submit.UseVisualStyleBackColor = true;
			this.GDEScript_btn_Submit.Click += new System.EventHandler(this.GDEScript_btn_Submit_Click);
			// 
			// GDEScript_btn_Close
			// 
			this.GDEScript_btn_Close.Location = new System.Drawing.Point(769, 482);
			this.GDEScript_btn_Close.Name = "GDEScript_btn_Close";
			this.GDEScript_btn_Close.Size = new System.Drawing.Size(80, 29);
			this.GDEScript_btn_Close.TabIndex = 2;
			this.GDEScript_btn_Close.Text = "Close";
			this.GDEScript_btn_Close.UseVisualStyleBackColor = true;
			this.GDEScript_btn_Close.Click += new System.EventHandler(this.GDEScript_btn_Close_Click);
			// 
			// GDEScript_btn_CommandList
			// 
			this.GDEScript_btn_CommandList.Location = new System.Drawing.Point(13, 482);
			this.GDEScript_btn_CommandList.Name = "GDEScript_btn_CommandList";
			this.GDEScript_btn_CommandList.Size = new System.Drawing.Size(102, 29);
			this.GDEScript_btn_CommandList.TabIndex = 3;
			this.GDEScript_btn_CommandList.Text = "Command List";
			this.GDEScript_btn_CommandList.UseVisualStyleBackColor = true;
			this.GDEScript_btn_CommandList.Click += new System.EventHandler(this.GDEScript_btn_CommandList_Click);
			// 
			// Form_GDEScript
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(964, 512);
			this.Controls.Add(this.GDEScript_btn_CommandList);
			this.Controls.Add(this.GDEScript_btn_Close);
			this.Controls.Add(this.GDEScript_btn_Submit);
			this.Controls.Add(this.GDEScript_TB_Code);
			this.Name = "Form_GDEScript";
			this.Text = "Form_GDEScript";
			this.Load += new System.EventHandler(this.Form_GDEScript_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox GDEScript_TB_Code;
		private System.Windows.Forms.Button GDEScript_btn_Submit;
		private System.Windows.Forms.Button GDEScript_btn_Close;
		private System.Windows.Forms.Button GDEScript_btn_CommandList;
	}
}

namespace AldeMex
{
    partial class Form_DebugMode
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DebugMode_Btn_Close = new System.Windows.Forms.Button();
            this.DebugMode_Live_GameObjects = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DebugMode_GOLocalVariables = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DebugMode_Btn_GlobalVars = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DebugMode_Btn_Close
            // 
            this.DebugMode_Btn_Close.Location = new System.Drawing.Point(639, 319);
            this.DebugMode_Btn_Close.Name = "DebugMode_Btn_Close";
            this.DebugMode_Btn_Close.Size = new System.Drawing.Size(165, 35);
            this.DebugMode_Btn_Close.TabIndex = 0;
            this.DebugMode_Btn_Close.Text = "Close Debug Mode";
            this.DebugMode_Btn_Close.UseVisualStyleBackColor = true;
            this.DebugMode_Btn_Close.Click += new System.EventHandler(this.DebugMode_Btn_Close_Click);
            // 
            // DebugMode_Live_GameObjects
            // 
            this.DebugMode_Live_GameObjects.FormattingEnabled = true;
            this.DebugMode_Live_GameObjects.Location = new System.Drawing.Point(12, 25);
            this.DebugMode_Live_GameObjects.Name = "DebugMode_Live_GameObjects";
            this.DebugMode_Live_GameObjects.Size = new System.Drawing.Size(435, 329);
            this.DebugMode_Live_GameObjects.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Live Game Objects";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(462, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Name:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(462, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "X:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(462, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Y:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(462, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Z:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(551, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "BX:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(551, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "BY:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(551, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "BZ:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(636, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Delay:";
            // 
            // DebugMode_GOLocalVariables
            // 
            this.DebugMode_GOLocalVariables.FormattingEnabled = true;
            this.DebugMode_GOLocalVariables.Location = new System.Drawing.Point(465, 159);
            this.DebugMode_GOLocalVariables.Name = "DebugMode_GOLocalVariables";
            this.DebugMode_GOLocalVariables.Size = new System.Drawing.Size(339, 147);
            this.DebugMode_GOLocalVariables.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(462, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Local Variables";
            // 
            // DebugMode_Btn_GlobalVars
            // 
            this.DebugMode_Btn_GlobalVars.Location = new System.Drawing.Point(466, 319);
            this.DebugMode_Btn_GlobalVars.Name = "DebugMode_Btn_GlobalVars";
            this.DebugMode_Btn_GlobalVars.Size = new System.Drawing.Size(167, 35);
            this.DebugMode_Btn_GlobalVars.TabIndex = 13;
            this.DebugMode_Btn_GlobalVars.Text = "Global Variables";
            this.DebugMode_Btn_GlobalVars.UseVisualStyleBackColor = true;
            // 
            // Form_DebugMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 360);
            this.Controls.Add(this.DebugMode_Btn_GlobalVars);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.DebugMode_GOLocalVariables);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DebugMode_Live_GameObjects);
            this.Controls.Add(this.DebugMode_Btn_Close);
            this.KeyPreview = true;
            this.Name = "Form_DebugMode";
            this.Text = "Debug Mode";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_DebugMode_FormClosed);
            this.Load += new System.EventHandler(this.Form_DebugMode_Load);
            this.Shown += new System.EventHandler(this.Form_DebugMode_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button DebugMode_Btn_Close;
        private System.Windows.Forms.ListBox DebugMode_Live_GameObjects;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox DebugMode_GOLocalVariables;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button DebugMode_Btn_GlobalVars;
    }
}

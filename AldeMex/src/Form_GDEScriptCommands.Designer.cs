namespace AldeMex
{
    partial class Form_GDEScriptCommands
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
            this.GDECommands_List_Commands = new System.Windows.Forms.ListBox();
            this.GDECommands_Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GDECommands_List_Commands
            // 
            this.GDECommands_List_Commands.Location = new System.Drawing.Point(12, 12);
            this.GDECommands_List_Commands.Name = "GDECommands_List_Commands";
            this.GDECommands_List_Commands.Size = new System.Drawing.Size(200, 355);
            this.GDECommands_List_Commands.TabIndex = 0;
            // 
            // GDECommands_Btn_Close
            // 
            this.GDECommands_Btn_Close.Location = new System.Drawing.Point(137, 375);
            this.GDECommands_Btn_Close.Name = "GDECommands_Btn_Close";
            this.GDECommands_Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.GDECommands_Btn_Close.TabIndex = 1;
            this.GDECommands_Btn_Close.Text = "Close";
            this.GDECommands_Btn_Close.UseVisualStyleBackColor = true;
            this.GDECommands_Btn_Close.Click += new System.EventHandler(this.GDECommands_Btn_Close_Click);
            // 
            // Form_GDEScriptCommands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(224, 406);
            this.Controls.Add(this.GDECommands_Btn_Close);
            this.Controls.Add(this.GDECommands_List_Commands);
            this.Name = "Form_GDEScriptCommands";
            this.Text = "GDE Script Commands";
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ListBox GDECommands_List_Commands;
        private System.Windows.Forms.Button GDECommands_Btn_Close;
    }
}

namespace AldeMex
{
    partial class Dialog_BuildProject
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox Build_List_BuildLog;
        private System.Windows.Forms.ProgressBar Build_ProgBar_BuildProgress;
        private System.Windows.Forms.Button Build_Btn_Build;
        private System.Windows.Forms.FolderBrowserDialog Build_Dialog_FolderBrowser;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button build_btn_cancel;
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
            this.Build_List_BuildLog = new System.Windows.Forms.ListBox();
            this.Build_ProgBar_BuildProgress = new System.Windows.Forms.ProgressBar();
            this.Build_Btn_Build = new System.Windows.Forms.Button();
            this.Build_Dialog_FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.build_btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Build_List_BuildLog
            // 
            this.Build_List_BuildLog.FormattingEnabled = true;
            this.Build_List_BuildLog.ItemHeight = 16;
            this.Build_List_BuildLog.Location = new System.Drawing.Point(16, 15);
            this.Build_List_BuildLog.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Build_List_BuildLog.Name = "Build_List_BuildLog";
            this.Build_List_BuildLog.Size = new System.Drawing.Size(881, 324);
            this.Build_List_BuildLog.TabIndex = 0;
            // 
            // Build_ProgBar_BuildProgress
            // 
            this.Build_ProgBar_BuildProgress.Location = new System.Drawing.Point(124, 380);
            this.Build_ProgBar_BuildProgress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Build_ProgBar_BuildProgress.Name = "Build_ProgBar_BuildProgress";
            this.Build_ProgBar_BuildProgress.Size = new System.Drawing.Size(624, 28);
            this.Build_ProgBar_BuildProgress.TabIndex = 1;
            // 
            // Build_Btn_Build
            // 
            this.Build_Btn_Build.Location = new System.Drawing.Point(756, 379);
            this.Build_Btn_Build.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Build_Btn_Build.Name = "Build_Btn_Build";
            this.Build_Btn_Build.Size = new System.Drawing.Size(143, 30);
            this.Build_Btn_Build.TabIndex = 2;
            this.Build_Btn_Build.Text = "Build";
            this.Build_Btn_Build.UseVisualStyleBackColor = true;
            this.Build_Btn_Build.Click += new System.EventHandler(this.Build_Btn_Build_Click);
            // 
            // build_btn_cancel
            // 
            this.build_btn_cancel.Location = new System.Drawing.Point(16, 380);
            this.build_btn_cancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.build_btn_cancel.Name = "build_btn_cancel";
            this.build_btn_cancel.Size = new System.Drawing.Size(100, 28);
            this.build_btn_cancel.TabIndex = 3;
            this.build_btn_cancel.Text = "Cancel";
            this.build_btn_cancel.UseVisualStyleBackColor = true;
            this.build_btn_cancel.Click += new System.EventHandler(this.build_btn_cancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(915, 423);
            this.Controls.Add(this.build_btn_cancel);
            this.Controls.Add(this.Build_Btn_Build);
            this.Controls.Add(this.Build_ProgBar_BuildProgress);
            this.Controls.Add(this.Build_List_BuildLog);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Dialog_BuildProject";
            this.Text = "Dialog_BuildProject";
            this.Load += new System.EventHandler(this.Dialog_BuildProject_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_BuildProject_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AldeMex {
    partial class Form_DeleteGlobalVariableCategory {
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.DGVC_DD_Category = new System.Windows.Forms.ComboBox();
            this.DGVC_Btn_Delete = new System.Windows.Forms.Button();
            this.DGVC_Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Category:";
            // 
            // DGVC_DD_Category
            // 
            this.DGVC_DD_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGVC_DD_Category.FormattingEnabled = true;
            this.DGVC_DD_Category.Location = new System.Drawing.Point(70, 6);
            this.DGVC_DD_Category.Name = "DGVC_DD_Category";
            this.DGVC_DD_Category.Size = new System.Drawing.Size(214, 21);
            this.DGVC_DD_Category.TabIndex = 1;
            // 
            // DGVC_Btn_Delete
            // 
            this.DGVC_Btn_Delete.Location = new System.Drawing.Point(209, 33);
            this.DGVC_Btn_Delete.Name = "DGVC_Btn_Delete";
            this.DGVC_Btn_Delete.Size = new System.Drawing.Size(75, 23);
            this.DGVC_Btn_Delete.TabIndex = 2;
            this.DGVC_Btn_Delete.Text = "Delete";
            this.DGVC_Btn_Delete.UseVisualStyleBackColor = true;
            this.DGVC_Btn_Delete.Click += new System.EventHandler(this.DGVC_Btn_Delete_Click);
            // 
            // DGVC_Btn_Cancel
            // 
            this.DGVC_Btn_Cancel.Location = new System.Drawing.Point(128, 33);
            this.DGVC_Btn_Cancel.Name = "DGVC_Btn_Cancel";
            this.DGVC_Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.DGVC_Btn_Cancel.TabIndex = 3;
            this.DGVC_Btn_Cancel.Text = "Cancel";
            this.DGVC_Btn_Cancel.UseVisualStyleBackColor = true;
            this.DGVC_Btn_Cancel.Click += new System.EventHandler(this.DGVC_Btn_Cancel_Click);
            // 
            // Form_DeleteGlobalVariableCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(289, 66);
            this.Controls.Add(this.DGVC_Btn_Cancel);
            this.Controls.Add(this.DGVC_Btn_Delete);
            this.Controls.Add(this.DGVC_DD_Category);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "Form_DeleteGlobalVariableCategory";
            this.Text = "Delete Category";
            this.Load += new System.EventHandler(this.Form_DeleteGlobalVariableCategory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_DeleteGlobalVariableCategory_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Label label1;
        private ComboBox DGVC_DD_Category;
        private Button DGVC_Btn_Delete;
        private Button DGVC_Btn_Cancel;
    }
}

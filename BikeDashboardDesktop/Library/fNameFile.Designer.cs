namespace BikeDashboardDesktop.Library
{
    partial class fNameFile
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
            this.lInvalidName = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tNewName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lInvalidName
            // 
            this.lInvalidName.AutoSize = true;
            this.lInvalidName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lInvalidName.ForeColor = System.Drawing.Color.Red;
            this.lInvalidName.Location = new System.Drawing.Point(54, 29);
            this.lInvalidName.Name = "lInvalidName";
            this.lInvalidName.Size = new System.Drawing.Size(152, 13);
            this.lInvalidName.TabIndex = 13;
            this.lInvalidName.Text = "This file name is not valid";
            this.lInvalidName.Visible = false;
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(114, 48);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 12;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOk
            // 
            this.bOk.Location = new System.Drawing.Point(195, 48);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 11;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Name";
            // 
            // tNewName
            // 
            this.tNewName.Location = new System.Drawing.Point(57, 4);
            this.tNewName.Name = "tNewName";
            this.tNewName.Size = new System.Drawing.Size(213, 20);
            this.tNewName.TabIndex = 9;
            this.tNewName.TextChanged += new System.EventHandler(this.tNewName_TextChanged);
            this.tNewName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tNewName_KeyUp);
            // 
            // fNameFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(276, 83);
            this.Controls.Add(this.lInvalidName);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tNewName);
            this.Name = "fNameFile";
            this.Text = "File Name";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lInvalidName;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tNewName;
    }
}

namespace BikeDashboardDesktop.Library
{
    partial class fOpenFile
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
            this.filesFolder1 = new BikeDashboardDesktop.Library.FilesFolder();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // filesFolder1
            // 
            this.filesFolder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.filesFolder1.Location = new System.Drawing.Point(0, 0);
            this.filesFolder1.Name = "Choose a file";
            this.filesFolder1.Size = new System.Drawing.Size(591, 226);
            this.filesFolder1.TabIndex = 0;
            this.filesFolder1.ActionFile += new BikeDashboardDesktop.Library.FilesFolder.FileActionEventHandler(this.filesFolder1_ActionFile);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.Location = new System.Drawing.Point(493, 232);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(98, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // fOpenFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 260);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.filesFolder1);
            this.Name = "fOpenFile";
            this.Text = "Open File";
            this.ResumeLayout(false);

        }

        #endregion

        private BikeDashboardDesktop.Library.FilesFolder filesFolder1;
        private System.Windows.Forms.Button bCancel;
    }
}

namespace BikeDashboardDesktop.Library
{
    partial class FilesFolder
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.lFileFolderName = new System.Windows.Forms.Label();
            this.bImportFile = new System.Windows.Forms.Button();
            this.bRemoveFile = new System.Windows.Forms.Button();
            this.bAction = new System.Windows.Forms.Button();
            this.bRenameFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Location = new System.Drawing.Point(0, 20);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(487, 93);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // lFileFolderName
            // 
            this.lFileFolderName.AutoSize = true;
            this.lFileFolderName.Location = new System.Drawing.Point(4, 4);
            this.lFileFolderName.Name = "lFileFolderName";
            this.lFileFolderName.Size = new System.Drawing.Size(44, 13);
            this.lFileFolderName.TabIndex = 1;
            this.lFileFolderName.Text = "[NAME]";
            // 
            // bImportFile
            // 
            this.bImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bImportFile.Location = new System.Drawing.Point(493, 20);
            this.bImportFile.Name = "bImportFile";
            this.bImportFile.Size = new System.Drawing.Size(98, 23);
            this.bImportFile.TabIndex = 2;
            this.bImportFile.Text = "Import new file";
            this.bImportFile.UseVisualStyleBackColor = true;
            this.bImportFile.Visible = false;
            this.bImportFile.Click += new System.EventHandler(this.bImportFile_Click);
            // 
            // bRemoveFile
            // 
            this.bRemoveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRemoveFile.Location = new System.Drawing.Point(493, 42);
            this.bRemoveFile.Name = "bRemoveFile";
            this.bRemoveFile.Size = new System.Drawing.Size(98, 23);
            this.bRemoveFile.TabIndex = 3;
            this.bRemoveFile.Text = "Delete sel.";
            this.bRemoveFile.UseVisualStyleBackColor = true;
            this.bRemoveFile.Click += new System.EventHandler(this.bRemoveFile_Click);
            // 
            // bAction
            // 
            this.bAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAction.Location = new System.Drawing.Point(493, 86);
            this.bAction.Name = "bAction";
            this.bAction.Size = new System.Drawing.Size(98, 23);
            this.bAction.TabIndex = 5;
            this.bAction.Text = "[CUSTOM_ACTION]";
            this.bAction.UseVisualStyleBackColor = true;
            this.bAction.Visible = false;
            this.bAction.Click += new System.EventHandler(this.bAction_Click);
            // 
            // bRenameFile
            // 
            this.bRenameFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRenameFile.Location = new System.Drawing.Point(493, 64);
            this.bRenameFile.Name = "bRenameFile";
            this.bRenameFile.Size = new System.Drawing.Size(98, 23);
            this.bRenameFile.TabIndex = 4;
            this.bRenameFile.Text = "Rename";
            this.bRenameFile.UseVisualStyleBackColor = true;
            this.bRenameFile.Click += new System.EventHandler(this.bRenameFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FilesFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bAction);
            this.Controls.Add(this.bRenameFile);
            this.Controls.Add(this.bRemoveFile);
            this.Controls.Add(this.bImportFile);
            this.Controls.Add(this.lFileFolderName);
            this.Controls.Add(this.listView1);
            this.Name = "FilesFolder";
            this.Size = new System.Drawing.Size(591, 113);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Label lFileFolderName;
        private System.Windows.Forms.Button bImportFile;
        private System.Windows.Forms.Button bRemoveFile;
        private System.Windows.Forms.Button bAction;
        private System.Windows.Forms.Button bRenameFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}

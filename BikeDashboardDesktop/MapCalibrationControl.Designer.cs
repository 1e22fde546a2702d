namespace BikeDashboardDesktop
{
    partial class MapCalibrationControl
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
            this.t_BR_Longitude = new System.Windows.Forms.TextBox();
            this.t_BR_Latitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.t_TL_Longitude = new System.Windows.Forms.TextBox();
            this.t_TL_Latitude = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bOpenMap = new System.Windows.Forms.Button();
            this.bSaveMap = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // t_BR_Longitude
            // 
            this.t_BR_Longitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t_BR_Longitude.Location = new System.Drawing.Point(684, 419);
            this.t_BR_Longitude.Name = "t_BR_Longitude";
            this.t_BR_Longitude.Size = new System.Drawing.Size(100, 20);
            this.t_BR_Longitude.TabIndex = 22;
            // 
            // t_BR_Latitude
            // 
            this.t_BR_Latitude.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t_BR_Latitude.Location = new System.Drawing.Point(684, 393);
            this.t_BR_Latitude.Name = "t_BR_Latitude";
            this.t_BR_Latitude.Size = new System.Drawing.Size(100, 20);
            this.t_BR_Latitude.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(569, 419);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Bottom right longitude";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(569, 393);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Bottom right latitude";
            // 
            // t_TL_Longitude
            // 
            this.t_TL_Longitude.Location = new System.Drawing.Point(101, 47);
            this.t_TL_Longitude.Name = "t_TL_Longitude";
            this.t_TL_Longitude.Size = new System.Drawing.Size(100, 20);
            this.t_TL_Longitude.TabIndex = 18;
            // 
            // t_TL_Latitude
            // 
            this.t_TL_Latitude.Location = new System.Drawing.Point(101, 21);
            this.t_TL_Latitude.Name = "t_TL_Latitude";
            this.t_TL_Latitude.Size = new System.Drawing.Size(100, 20);
            this.t_TL_Latitude.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(11, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Top left longitude";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(11, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Top left latitude";
            // 
            // bOpenMap
            // 
            this.bOpenMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOpenMap.Location = new System.Drawing.Point(646, 18);
            this.bOpenMap.Name = "bOpenMap";
            this.bOpenMap.Size = new System.Drawing.Size(137, 23);
            this.bOpenMap.TabIndex = 14;
            this.bOpenMap.Text = "Open Map Background";
            this.bOpenMap.UseVisualStyleBackColor = true;
            this.bOpenMap.Click += new System.EventHandler(this.bOpenMap_Click);
            // 
            // bSaveMap
            // 
            this.bSaveMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSaveMap.Location = new System.Drawing.Point(646, 47);
            this.bSaveMap.Name = "bSaveMap";
            this.bSaveMap.Size = new System.Drawing.Size(137, 23);
            this.bSaveMap.TabIndex = 13;
            this.bSaveMap.Text = "Save Map to Library";
            this.bSaveMap.UseVisualStyleBackColor = true;
            this.bSaveMap.Click += new System.EventHandler(this.bSaveMap_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Picture files|*.bmp;*.jpg;*.png;*.gif|BMP files|*.bmp|JPG files|*.jpg|PNG files|*.png|GIF files|*.gif";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "BikeDashboard Maps|*.mbd";
            // 
            // MapCalibrationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.t_BR_Longitude);
            this.Controls.Add(this.t_BR_Latitude);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.t_TL_Longitude);
            this.Controls.Add(this.t_TL_Latitude);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bOpenMap);
            this.Controls.Add(this.bSaveMap);
            this.Name = "MapCalibrationControl";
            this.Size = new System.Drawing.Size(811, 456);
            this.Resize += new System.EventHandler(this.MapCalibrationControl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox t_BR_Longitude;
        private System.Windows.Forms.TextBox t_BR_Latitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox t_TL_Longitude;
        private System.Windows.Forms.TextBox t_TL_Latitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bOpenMap;
        private System.Windows.Forms.Button bSaveMap;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

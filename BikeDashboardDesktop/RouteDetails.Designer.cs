namespace BikeDashboardDesktop
{
    partial class RouteDetails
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lFileName = new System.Windows.Forms.Label();
            this.lStartTime = new System.Windows.Forms.Label();
            this.lEndTime = new System.Windows.Forms.Label();
            this.lLength = new System.Windows.Forms.Label();
            this.lTotalDescent = new System.Windows.Forms.Label();
            this.lTotalClimb = new System.Windows.Forms.Label();
            this.lLengthValue = new System.Windows.Forms.Label();
            this.lEndTimeValue = new System.Windows.Forms.Label();
            this.lStartTimeValue = new System.Windows.Forms.Label();
            this.lFileNameValue = new System.Windows.Forms.Label();
            this.lTotalDescentValue = new System.Windows.Forms.Label();
            this.lTotalClimbValue = new System.Windows.Forms.Label();
            this.lAverageSpeed = new System.Windows.Forms.Label();
            this.lMaxSpeed = new System.Windows.Forms.Label();
            this.lAverageSpeedValue = new System.Windows.Forms.Label();
            this.lMaxSpeedValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lFileName
            // 
            this.lFileName.AutoSize = true;
            this.lFileName.Location = new System.Drawing.Point(4, 4);
            this.lFileName.Name = "lFileName";
            this.lFileName.Size = new System.Drawing.Size(52, 13);
            this.lFileName.TabIndex = 0;
            this.lFileName.Text = "File name";
            // 
            // lStartTime
            // 
            this.lStartTime.AutoSize = true;
            this.lStartTime.Location = new System.Drawing.Point(3, 17);
            this.lStartTime.Name = "lStartTime";
            this.lStartTime.Size = new System.Drawing.Size(51, 13);
            this.lStartTime.TabIndex = 1;
            this.lStartTime.Text = "Start time";
            // 
            // lEndTime
            // 
            this.lEndTime.AutoSize = true;
            this.lEndTime.Location = new System.Drawing.Point(3, 30);
            this.lEndTime.Name = "lEndTime";
            this.lEndTime.Size = new System.Drawing.Size(48, 13);
            this.lEndTime.TabIndex = 2;
            this.lEndTime.Text = "End time";
            // 
            // lLength
            // 
            this.lLength.AutoSize = true;
            this.lLength.Location = new System.Drawing.Point(4, 43);
            this.lLength.Name = "lLength";
            this.lLength.Size = new System.Drawing.Size(40, 13);
            this.lLength.TabIndex = 5;
            this.lLength.Text = "Length";
            // 
            // lTotalDescent
            // 
            this.lTotalDescent.AutoSize = true;
            this.lTotalDescent.Location = new System.Drawing.Point(144, 30);
            this.lTotalDescent.Name = "lTotalDescent";
            this.lTotalDescent.Size = new System.Drawing.Size(74, 13);
            this.lTotalDescent.TabIndex = 4;
            this.lTotalDescent.Text = "Total Descent";
            // 
            // lTotalClimb
            // 
            this.lTotalClimb.AutoSize = true;
            this.lTotalClimb.Location = new System.Drawing.Point(145, 17);
            this.lTotalClimb.Name = "lTotalClimb";
            this.lTotalClimb.Size = new System.Drawing.Size(59, 13);
            this.lTotalClimb.TabIndex = 3;
            this.lTotalClimb.Text = "Total Climb";
            // 
            // lLengthValue
            // 
            this.lLengthValue.AutoSize = true;
            this.lLengthValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLengthValue.Location = new System.Drawing.Point(62, 43);
            this.lLengthValue.Name = "lLengthValue";
            this.lLengthValue.Size = new System.Drawing.Size(0, 13);
            this.lLengthValue.TabIndex = 9;
            // 
            // lEndTimeValue
            // 
            this.lEndTimeValue.AutoSize = true;
            this.lEndTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEndTimeValue.Location = new System.Drawing.Point(61, 30);
            this.lEndTimeValue.Name = "lEndTimeValue";
            this.lEndTimeValue.Size = new System.Drawing.Size(0, 13);
            this.lEndTimeValue.TabIndex = 8;
            // 
            // lStartTimeValue
            // 
            this.lStartTimeValue.AutoSize = true;
            this.lStartTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStartTimeValue.Location = new System.Drawing.Point(61, 17);
            this.lStartTimeValue.Name = "lStartTimeValue";
            this.lStartTimeValue.Size = new System.Drawing.Size(0, 13);
            this.lStartTimeValue.TabIndex = 7;
            // 
            // lFileNameValue
            // 
            this.lFileNameValue.AutoSize = true;
            this.lFileNameValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFileNameValue.Location = new System.Drawing.Point(61, 4);
            this.lFileNameValue.Name = "lFileNameValue";
            this.lFileNameValue.Size = new System.Drawing.Size(0, 13);
            this.lFileNameValue.TabIndex = 6;
            // 
            // lTotalDescentValue
            // 
            this.lTotalDescentValue.AutoSize = true;
            this.lTotalDescentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotalDescentValue.Location = new System.Drawing.Point(222, 30);
            this.lTotalDescentValue.Name = "lTotalDescentValue";
            this.lTotalDescentValue.Size = new System.Drawing.Size(0, 13);
            this.lTotalDescentValue.TabIndex = 11;
            // 
            // lTotalClimbValue
            // 
            this.lTotalClimbValue.AutoSize = true;
            this.lTotalClimbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTotalClimbValue.Location = new System.Drawing.Point(223, 17);
            this.lTotalClimbValue.Name = "lTotalClimbValue";
            this.lTotalClimbValue.Size = new System.Drawing.Size(0, 13);
            this.lTotalClimbValue.TabIndex = 10;
            // 
            // lAverageSpeed
            // 
            this.lAverageSpeed.AutoSize = true;
            this.lAverageSpeed.Location = new System.Drawing.Point(292, 30);
            this.lAverageSpeed.Name = "lAverageSpeed";
            this.lAverageSpeed.Size = new System.Drawing.Size(60, 13);
            this.lAverageSpeed.TabIndex = 13;
            this.lAverageSpeed.Text = "Avg Speed";
            // 
            // lMaxSpeed
            // 
            this.lMaxSpeed.AutoSize = true;
            this.lMaxSpeed.Location = new System.Drawing.Point(291, 17);
            this.lMaxSpeed.Name = "lMaxSpeed";
            this.lMaxSpeed.Size = new System.Drawing.Size(61, 13);
            this.lMaxSpeed.TabIndex = 12;
            this.lMaxSpeed.Text = "Max Speed";
            // 
            // lAverageSpeedValue
            // 
            this.lAverageSpeedValue.AutoSize = true;
            this.lAverageSpeedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAverageSpeedValue.Location = new System.Drawing.Point(360, 30);
            this.lAverageSpeedValue.Name = "lAverageSpeedValue";
            this.lAverageSpeedValue.Size = new System.Drawing.Size(0, 13);
            this.lAverageSpeedValue.TabIndex = 15;
            // 
            // lMaxSpeedValue
            // 
            this.lMaxSpeedValue.AutoSize = true;
            this.lMaxSpeedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMaxSpeedValue.Location = new System.Drawing.Point(360, 17);
            this.lMaxSpeedValue.Name = "lMaxSpeedValue";
            this.lMaxSpeedValue.Size = new System.Drawing.Size(0, 13);
            this.lMaxSpeedValue.TabIndex = 14;
            // 
            // RouteDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lAverageSpeedValue);
            this.Controls.Add(this.lMaxSpeedValue);
            this.Controls.Add(this.lAverageSpeed);
            this.Controls.Add(this.lMaxSpeed);
            this.Controls.Add(this.lTotalDescentValue);
            this.Controls.Add(this.lTotalClimbValue);
            this.Controls.Add(this.lLengthValue);
            this.Controls.Add(this.lEndTimeValue);
            this.Controls.Add(this.lStartTimeValue);
            this.Controls.Add(this.lFileNameValue);
            this.Controls.Add(this.lLength);
            this.Controls.Add(this.lTotalDescent);
            this.Controls.Add(this.lTotalClimb);
            this.Controls.Add(this.lEndTime);
            this.Controls.Add(this.lStartTime);
            this.Controls.Add(this.lFileName);
            this.Name = "RouteDetails";
            this.Size = new System.Drawing.Size(427, 66);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lFileName;
        private System.Windows.Forms.Label lStartTime;
        private System.Windows.Forms.Label lEndTime;
        private System.Windows.Forms.Label lLength;
        private System.Windows.Forms.Label lTotalDescent;
        private System.Windows.Forms.Label lTotalClimb;
        private System.Windows.Forms.Label lLengthValue;
        private System.Windows.Forms.Label lEndTimeValue;
        private System.Windows.Forms.Label lStartTimeValue;
        private System.Windows.Forms.Label lFileNameValue;
        private System.Windows.Forms.Label lTotalDescentValue;
        private System.Windows.Forms.Label lTotalClimbValue;
        private System.Windows.Forms.Label lAverageSpeed;
        private System.Windows.Forms.Label lMaxSpeed;
        private System.Windows.Forms.Label lAverageSpeedValue;
        private System.Windows.Forms.Label lMaxSpeedValue;

    }
}

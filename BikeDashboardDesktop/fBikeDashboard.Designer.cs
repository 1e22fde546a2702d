namespace BikeDashboardDesktop
{
    partial class fBikeDashboard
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpRouteAnalysis = new System.Windows.Forms.TabPage();
            this.routeAnalysis1 = new BikeDashboardDesktop.Graphs.RouteAnalysis();
            this.tpAdditionalStats = new System.Windows.Forms.TabPage();
            this.routeAnalysisAdditionalStats1 = new BikeDashboardDesktop.Graphs.RouteAnalysisAdditionalStats();
            this.tpMap = new System.Windows.Forms.TabPage();
            this.mapAnalysis1 = new BikeDashboardDesktop.MapAnalysis();
            this.tpCalibration = new System.Windows.Forms.TabPage();
            this.mapCalibrationControl1 = new BikeDashboardDesktop.MapCalibrationControl();
            this.tpLibrary = new System.Windows.Forms.TabPage();
            this.ffWorkouts = new BikeDashboardDesktop.Library.FilesFolder();
            this.ffTraces = new BikeDashboardDesktop.Library.FilesFolder();
            this.ffMaps = new BikeDashboardDesktop.Library.FilesFolder();
            this.ffTraining = new BikeDashboardDesktop.Library.FilesFolder();
            this.tabControl1.SuspendLayout();
            this.tpRouteAnalysis.SuspendLayout();
            this.tpAdditionalStats.SuspendLayout();
            this.tpMap.SuspendLayout();
            this.tpCalibration.SuspendLayout();
            this.tpLibrary.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpRouteAnalysis);
            this.tabControl1.Controls.Add(this.tpAdditionalStats);
            this.tabControl1.Controls.Add(this.tpMap);
            this.tabControl1.Controls.Add(this.tpCalibration);
            this.tabControl1.Controls.Add(this.tpLibrary);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 620);
            this.tabControl1.TabIndex = 0;
            // 
            // tpRouteAnalysis
            // 
            this.tpRouteAnalysis.Controls.Add(this.routeAnalysis1);
            this.tpRouteAnalysis.Location = new System.Drawing.Point(4, 22);
            this.tpRouteAnalysis.Name = "tpRouteAnalysis";
            this.tpRouteAnalysis.Size = new System.Drawing.Size(792, 594);
            this.tpRouteAnalysis.TabIndex = 0;
            this.tpRouteAnalysis.Text = "Route Analysis";
            this.tpRouteAnalysis.UseVisualStyleBackColor = true;
            // 
            // routeAnalysis1
            // 
            this.routeAnalysis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routeAnalysis1.Location = new System.Drawing.Point(0, 0);
            this.routeAnalysis1.Name = "routeAnalysis1";
            this.routeAnalysis1.Size = new System.Drawing.Size(792, 594);
            this.routeAnalysis1.TabIndex = 0;
            // 
            // tpAdditionalStats
            // 
            this.tpAdditionalStats.Controls.Add(this.routeAnalysisAdditionalStats1);
            this.tpAdditionalStats.Location = new System.Drawing.Point(4, 22);
            this.tpAdditionalStats.Name = "tpAdditionalStats";
            this.tpAdditionalStats.Size = new System.Drawing.Size(792, 594);
            this.tpAdditionalStats.TabIndex = 1;
            this.tpAdditionalStats.Text = "Additional Stats";
            this.tpAdditionalStats.UseVisualStyleBackColor = true;
            // 
            // routeAnalysisAdditionalStats1
            // 
            this.routeAnalysisAdditionalStats1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routeAnalysisAdditionalStats1.Location = new System.Drawing.Point(0, 0);
            this.routeAnalysisAdditionalStats1.Name = "routeAnalysisAdditionalStats1";
            this.routeAnalysisAdditionalStats1.Size = new System.Drawing.Size(792, 594);
            this.routeAnalysisAdditionalStats1.TabIndex = 0;
            // 
            // tpMap
            // 
            this.tpMap.Controls.Add(this.mapAnalysis1);
            this.tpMap.Location = new System.Drawing.Point(4, 22);
            this.tpMap.Name = "tpMap";
            this.tpMap.Size = new System.Drawing.Size(792, 594);
            this.tpMap.TabIndex = 2;
            this.tpMap.Text = "Map";
            this.tpMap.UseVisualStyleBackColor = true;
            // 
            // mapAnalysis1
            // 
            this.mapAnalysis1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapAnalysis1.Location = new System.Drawing.Point(0, 0);
            this.mapAnalysis1.Name = "mapAnalysis1";
            this.mapAnalysis1.Size = new System.Drawing.Size(792, 594);
            this.mapAnalysis1.TabIndex = 0;
            // 
            // tpCalibration
            // 
            this.tpCalibration.Controls.Add(this.mapCalibrationControl1);
            this.tpCalibration.Location = new System.Drawing.Point(4, 22);
            this.tpCalibration.Name = "tpCalibration";
            this.tpCalibration.Size = new System.Drawing.Size(792, 594);
            this.tpCalibration.TabIndex = 3;
            this.tpCalibration.Text = "Map Calibration";
            this.tpCalibration.UseVisualStyleBackColor = true;
            // 
            // mapCalibrationControl1
            // 
            this.mapCalibrationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapCalibrationControl1.Location = new System.Drawing.Point(0, 0);
            this.mapCalibrationControl1.Name = "mapCalibrationControl1";
            this.mapCalibrationControl1.Size = new System.Drawing.Size(792, 594);
            this.mapCalibrationControl1.TabIndex = 0;
            // 
            // tpLibrary
            // 
            this.tpLibrary.Controls.Add(this.ffTraining);
            this.tpLibrary.Controls.Add(this.ffMaps);
            this.tpLibrary.Controls.Add(this.ffTraces);
            this.tpLibrary.Controls.Add(this.ffWorkouts);
            this.tpLibrary.Location = new System.Drawing.Point(4, 22);
            this.tpLibrary.Name = "tpLibrary";
            this.tpLibrary.Size = new System.Drawing.Size(792, 594);
            this.tpLibrary.TabIndex = 4;
            this.tpLibrary.Text = "Library";
            this.tpLibrary.UseVisualStyleBackColor = true;
            // 
            // ffWorkouts
            // 
            this.ffWorkouts.Dock = System.Windows.Forms.DockStyle.Top;
            this.ffWorkouts.Location = new System.Drawing.Point(0, 0);
            this.ffWorkouts.Name = "My Workout Files";
            this.ffWorkouts.Size = new System.Drawing.Size(792, 140);
            this.ffWorkouts.TabIndex = 0;
            // 
            // ffTraces
            // 
            this.ffTraces.Dock = System.Windows.Forms.DockStyle.Top;
            this.ffTraces.Location = new System.Drawing.Point(0, 145);
            this.ffTraces.Name = "My External Traces Files";
            this.ffTraces.Size = new System.Drawing.Size(792, 140);
            this.ffTraces.TabIndex = 1;
            // 
            // ffMaps
            // 
            this.ffMaps.Dock = System.Windows.Forms.DockStyle.Top;
            this.ffMaps.Location = new System.Drawing.Point(0, 290);
            this.ffMaps.Name = "My Maps Files";
            this.ffMaps.Size = new System.Drawing.Size(792, 140);
            this.ffMaps.TabIndex = 2;
            // 
            // ffTraining
            // 
            this.ffTraining.Dock = System.Windows.Forms.DockStyle.Top;
            this.ffTraining.Location = new System.Drawing.Point(0, 435);
            this.ffTraining.Name = "My Training Files";
            this.ffTraining.Size = new System.Drawing.Size(792, 140);
            this.ffTraining.TabIndex = 3;
            // 
            // fBikeDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.tabControl1);
            this.Name = "fBikeDashboard";
            this.Text = "BikeDashboard";
            this.tabControl1.ResumeLayout(false);
            this.tpRouteAnalysis.ResumeLayout(false);
            this.tpAdditionalStats.ResumeLayout(false);
            this.tpMap.ResumeLayout(false);
            this.tpCalibration.ResumeLayout(false);
            this.tpLibrary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpRouteAnalysis;
        private BikeDashboardDesktop.Graphs.RouteAnalysis routeAnalysis1;
        private System.Windows.Forms.TabPage tpAdditionalStats;
        private BikeDashboardDesktop.Graphs.RouteAnalysisAdditionalStats routeAnalysisAdditionalStats1;
        private System.Windows.Forms.TabPage tpMap;
        private BikeDashboardDesktop.MapAnalysis mapAnalysis1;
        private System.Windows.Forms.TabPage tpCalibration;
        private BikeDashboardDesktop.MapCalibrationControl mapCalibrationControl1;
        private System.Windows.Forms.TabPage tpLibrary;
        private BikeDashboardDesktop.Library.FilesFolder ffWorkouts;
        private BikeDashboardDesktop.Library.FilesFolder ffTraces;
        private BikeDashboardDesktop.Library.FilesFolder ffMaps;
        private BikeDashboardDesktop.Library.FilesFolder ffTraining;
    }
}

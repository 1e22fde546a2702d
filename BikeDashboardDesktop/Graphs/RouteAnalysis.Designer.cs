namespace BikeDashboardDesktop.Graphs
{
    partial class RouteAnalysis
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.routeDetails1 = new BikeDashboardDesktop.RouteDetails();
            this.lStartTimeValue = new System.Windows.Forms.Label();
            this.lEndTimeValue = new System.Windows.Forms.Label();
            this.lEndTime = new System.Windows.Forms.Label();
            this.lStartTime = new System.Windows.Forms.Label();
            this.tbEndTime = new System.Windows.Forms.TrackBar();
            this.tbStartTime = new System.Windows.Forms.TrackBar();
            this.bAnalyzeRoute = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.topLeftGraph = new BikeDashboardDesktop.Graphs.PerformanceGraphControl();
            this.bottomLeftGraph = new BikeDashboardDesktop.Graphs.PerformanceGraphControl();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.topRightGraph = new BikeDashboardDesktop.Graphs.PerformanceGraphControl();
            this.bottomRightGraph = new BikeDashboardDesktop.Graphs.PerformanceGraphControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartTime)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.routeDetails1);
            this.splitContainer1.Panel1.Controls.Add(this.lStartTimeValue);
            this.splitContainer1.Panel1.Controls.Add(this.lEndTimeValue);
            this.splitContainer1.Panel1.Controls.Add(this.lEndTime);
            this.splitContainer1.Panel1.Controls.Add(this.lStartTime);
            this.splitContainer1.Panel1.Controls.Add(this.tbEndTime);
            this.splitContainer1.Panel1.Controls.Add(this.tbStartTime);
            this.splitContainer1.Panel1.Controls.Add(this.bAnalyzeRoute);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(772, 566);
            this.splitContainer1.SplitterDistance = 92;
            this.splitContainer1.TabIndex = 0;
            // 
            // routeDetails1
            // 
            this.routeDetails1.Location = new System.Drawing.Point(0, 3);
            this.routeDetails1.Name = "routeDetails1";
            this.routeDetails1.Size = new System.Drawing.Size(476, 66);
            this.routeDetails1.TabIndex = 7;
            // 
            // lStartTimeValue
            // 
            this.lStartTimeValue.AutoSize = true;
            this.lStartTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lStartTimeValue.Location = new System.Drawing.Point(548, 24);
            this.lStartTimeValue.Name = "lStartTimeValue";
            this.lStartTimeValue.Size = new System.Drawing.Size(39, 13);
            this.lStartTimeValue.TabIndex = 6;
            this.lStartTimeValue.Text = "00:00";
            // 
            // lEndTimeValue
            // 
            this.lEndTimeValue.AutoSize = true;
            this.lEndTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lEndTimeValue.Location = new System.Drawing.Point(548, 52);
            this.lEndTimeValue.Name = "lEndTimeValue";
            this.lEndTimeValue.Size = new System.Drawing.Size(39, 13);
            this.lEndTimeValue.TabIndex = 5;
            this.lEndTimeValue.Text = "00:00";
            // 
            // lEndTime
            // 
            this.lEndTime.AutoSize = true;
            this.lEndTime.Location = new System.Drawing.Point(498, 52);
            this.lEndTime.Name = "lEndTime";
            this.lEndTime.Size = new System.Drawing.Size(48, 13);
            this.lEndTime.TabIndex = 4;
            this.lEndTime.Text = "End time";
            // 
            // lStartTime
            // 
            this.lStartTime.AutoSize = true;
            this.lStartTime.Location = new System.Drawing.Point(495, 24);
            this.lStartTime.Name = "lStartTime";
            this.lStartTime.Size = new System.Drawing.Size(51, 13);
            this.lStartTime.TabIndex = 3;
            this.lStartTime.Text = "Start time";
            // 
            // tbEndTime
            // 
            this.tbEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEndTime.Location = new System.Drawing.Point(586, 52);
            this.tbEndTime.Name = "tbEndTime";
            this.tbEndTime.Size = new System.Drawing.Size(186, 45);
            this.tbEndTime.TabIndex = 2;
            this.tbEndTime.Value = 10;
            this.tbEndTime.ValueChanged += new System.EventHandler(this.tbEndTime_ValueChanged);
            // 
            // tbStartTime
            // 
            this.tbStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStartTime.Location = new System.Drawing.Point(586, 24);
            this.tbStartTime.Name = "tbStartTime";
            this.tbStartTime.Size = new System.Drawing.Size(186, 45);
            this.tbStartTime.TabIndex = 1;
            this.tbStartTime.ValueChanged += new System.EventHandler(this.tbStartTime_ValueChanged);
            // 
            // bAnalyzeRoute
            // 
            this.bAnalyzeRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAnalyzeRoute.Location = new System.Drawing.Point(657, 0);
            this.bAnalyzeRoute.Name = "bAnalyzeRoute";
            this.bAnalyzeRoute.Size = new System.Drawing.Size(115, 23);
            this.bAnalyzeRoute.TabIndex = 0;
            this.bAnalyzeRoute.Text = "Load route data";
            this.bAnalyzeRoute.UseVisualStyleBackColor = true;
            this.bAnalyzeRoute.Click += new System.EventHandler(this.bAnalyzeRoute_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(772, 470);
            this.splitContainer2.SplitterDistance = 224;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.topLeftGraph);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.bottomLeftGraph);
            this.splitContainer3.Size = new System.Drawing.Size(772, 224);
            this.splitContainer3.SplitterDistance = 383;
            this.splitContainer3.TabIndex = 0;
            // 
            // topLeftGraph
            // 
            this.topLeftGraph.AllowDrop = true;
            this.topLeftGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLeftGraph.Location = new System.Drawing.Point(0, 0);
            this.topLeftGraph.Name = "topLeftGraph";
            this.topLeftGraph.Size = new System.Drawing.Size(383, 224);
            this.topLeftGraph.TabIndex = 0;
            // 
            // bottomLeftGraph
            // 
            this.bottomLeftGraph.AllowDrop = true;
            this.bottomLeftGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLeftGraph.Location = new System.Drawing.Point(0, 0);
            this.bottomLeftGraph.Name = "bottomLeftGraph";
            this.bottomLeftGraph.Size = new System.Drawing.Size(385, 224);
            this.bottomLeftGraph.TabIndex = 0;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.topRightGraph);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.bottomRightGraph);
            this.splitContainer4.Size = new System.Drawing.Size(772, 242);
            this.splitContainer4.SplitterDistance = 383;
            this.splitContainer4.TabIndex = 0;
            // 
            // topRightGraph
            // 
            this.topRightGraph.AllowDrop = true;
            this.topRightGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topRightGraph.Location = new System.Drawing.Point(0, 0);
            this.topRightGraph.Name = "topRightGraph";
            this.topRightGraph.Size = new System.Drawing.Size(383, 242);
            this.topRightGraph.TabIndex = 0;
            // 
            // bottomRightGraph
            // 
            this.bottomRightGraph.AllowDrop = true;
            this.bottomRightGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomRightGraph.Location = new System.Drawing.Point(0, 0);
            this.bottomRightGraph.Name = "bottomRightGraph";
            this.bottomRightGraph.Size = new System.Drawing.Size(385, 242);
            this.bottomRightGraph.TabIndex = 0;
            // 
            // RouteAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "RouteAnalysis";
            this.Size = new System.Drawing.Size(772, 566);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbStartTime)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private PerformanceGraphControl topLeftGraph;
        private PerformanceGraphControl bottomLeftGraph;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private PerformanceGraphControl topRightGraph;
        private PerformanceGraphControl bottomRightGraph;
        private System.Windows.Forms.Button bAnalyzeRoute;
        private System.Windows.Forms.TrackBar tbStartTime;
        private System.Windows.Forms.TrackBar tbEndTime;
        private System.Windows.Forms.Label lStartTimeValue;
        private System.Windows.Forms.Label lEndTimeValue;
        private System.Windows.Forms.Label lEndTime;
        private System.Windows.Forms.Label lStartTime;
        private RouteDetails routeDetails1;
    }
}

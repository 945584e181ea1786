namespace ui
{
    partial class MiningPage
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.poolPanel = new System.Windows.Forms.Panel();
            this.poolStatContainer = new System.Windows.Forms.Panel();
            this.ewbfList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.viewStatsOnSite = new cButton();
            this.panel1.SuspendLayout();
            this.poolStatContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.poolPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 5, 23, 5);
            this.panel1.Size = new System.Drawing.Size(238, 422);
            this.panel1.TabIndex = 0;
            // 
            // poolPanel
            // 
            this.poolPanel.AutoScroll = true;
            this.poolPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.poolPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poolPanel.Location = new System.Drawing.Point(5, 5);
            this.poolPanel.Name = "poolPanel";
            this.poolPanel.Size = new System.Drawing.Size(210, 412);
            this.poolPanel.TabIndex = 0;
            // 
            // poolStatContainer
            // 
            this.poolStatContainer.Controls.Add(this.viewStatsOnSite);
            this.poolStatContainer.Controls.Add(this.ewbfList);
            this.poolStatContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poolStatContainer.Location = new System.Drawing.Point(238, 0);
            this.poolStatContainer.Margin = new System.Windows.Forms.Padding(0);
            this.poolStatContainer.Name = "poolStatContainer";
            this.poolStatContainer.Size = new System.Drawing.Size(522, 422);
            this.poolStatContainer.TabIndex = 1;
            // 
            // ewbfList
            // 
            this.ewbfList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.ewbfList.Location = new System.Drawing.Point(0, 42);
            this.ewbfList.Margin = new System.Windows.Forms.Padding(0);
            this.ewbfList.Name = "ewbfList";
            this.ewbfList.Size = new System.Drawing.Size(522, 380);
            this.ewbfList.TabIndex = 0;
            this.ewbfList.UseCompatibleStateImageBehavior = false;
            this.ewbfList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Temp";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Power";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Speed";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Efficiency";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 70;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Accepted";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Rejected";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // viewStatsOnSite
            // 
            this.viewStatsOnSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.viewStatsOnSite.BackColor = System.Drawing.Color.FromArgb(0, 211, 193);
            this.viewStatsOnSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.viewStatsOnSite.Location = new System.Drawing.Point(365, 8);
            this.viewStatsOnSite.Margin = new System.Windows.Forms.Padding(0);
            this.viewStatsOnSite.Name = "viewStatsOnSite";
            this.viewStatsOnSite.Padding = new System.Windows.Forms.Padding(1);
            this.viewStatsOnSite.Size = new System.Drawing.Size(148, 26);
            this.viewStatsOnSite.TabIndex = 1;
            this.viewStatsOnSite.Click += new System.EventHandler(this.viewStatsOnSite_Click);
            // 
            // MiningPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.poolStatContainer);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MiningPage";
            this.Size = new System.Drawing.Size(760, 422);
            this.panel1.ResumeLayout(false);
            this.poolStatContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel poolPanel;
        private System.Windows.Forms.Panel poolStatContainer;
        private System.Windows.Forms.ListView ewbfList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private cButton viewStatsOnSite;
    }
}

namespace ui
{
    partial class MiningPageMiner
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && poolIcon.Image != null)
            {
                poolIcon.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.poolIcon = new System.Windows.Forms.PictureBox();
            this.poolName = new System.Windows.Forms.Label();
            this.deviceTypeName = new System.Windows.Forms.Label();
            this.minerName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poolIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.minerName);
            this.panel1.Controls.Add(this.deviceTypeName);
            this.panel1.Controls.Add(this.poolName);
            this.panel1.Controls.Add(this.poolIcon);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 60);
            this.panel1.TabIndex = 0;
            this.panel1.Click += new System.EventHandler(this.poolName_Click);
            // 
            // poolIcon
            // 
            this.poolIcon.Image = global::ui.Properties.Resources.loader;
            this.poolIcon.Location = new System.Drawing.Point(5, 5);
            this.poolIcon.Margin = new System.Windows.Forms.Padding(0);
            this.poolIcon.Name = "poolIcon";
            this.poolIcon.Size = new System.Drawing.Size(40, 40);
            this.poolIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.poolIcon.TabIndex = 0;
            this.poolIcon.TabStop = false;
            this.poolIcon.Click += new System.EventHandler(this.poolName_Click);
            // 
            // poolName
            // 
            this.poolName.AutoSize = true;
            this.poolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolName.Location = new System.Drawing.Point(48, 5);
            this.poolName.Name = "poolName";
            this.poolName.Size = new System.Drawing.Size(55, 16);
            this.poolName.TabIndex = 1;
            this.poolName.Text = "Bitcoin";
            this.poolName.Click += new System.EventHandler(this.poolName_Click);
            // 
            // deviceTypeName
            // 
            this.deviceTypeName.AutoSize = true;
            this.deviceTypeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.deviceTypeName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.deviceTypeName.Location = new System.Drawing.Point(48, 23);
            this.deviceTypeName.Name = "deviceTypeName";
            this.deviceTypeName.Size = new System.Drawing.Size(84, 16);
            this.deviceTypeName.TabIndex = 2;
            this.deviceTypeName.Text = "device: GPU";
            this.deviceTypeName.Click += new System.EventHandler(this.poolName_Click);
            // 
            // minerName
            // 
            this.minerName.AutoSize = true;
            this.minerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.minerName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.minerName.Location = new System.Drawing.Point(48, 39);
            this.minerName.Name = "minerName";
            this.minerName.Size = new System.Drawing.Size(75, 16);
            this.minerName.TabIndex = 3;
            this.minerName.Text = "miner: ewbf";
            this.minerName.Click += new System.EventHandler(this.poolName_Click);
            // 
            // MiningPageMiner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MiningPageMiner";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(200, 64);
            this.Click += new System.EventHandler(this.poolName_Click);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poolIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label minerName;
        private System.Windows.Forms.Label deviceTypeName;
        private System.Windows.Forms.Label poolName;
        private System.Windows.Forms.PictureBox poolIcon;
    }
}

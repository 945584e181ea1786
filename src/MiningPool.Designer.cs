namespace ui
{
    partial class MiningPool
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
            this.panel = new System.Windows.Forms.Panel();
            this.walletName = new System.Windows.Forms.Label();
            this.walletIcon = new System.Windows.Forms.PictureBox();
            this.poolFee = new System.Windows.Forms.Label();
            this.poolFeeLabel = new System.Windows.Forms.Label();
            this.poolSpeed = new System.Windows.Forms.Label();
            this.poolMinersCount = new System.Windows.Forms.Label();
            this.poolAlgorithm = new System.Windows.Forms.Label();
            this.poolName = new System.Windows.Forms.Label();
            this.coinIcon = new System.Windows.Forms.PictureBox();
            this.bg = new System.Windows.Forms.Panel();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.walletIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coinIcon)).BeginInit();
            this.bg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.walletName);
            this.panel.Controls.Add(this.walletIcon);
            this.panel.Controls.Add(this.poolFee);
            this.panel.Controls.Add(this.poolFeeLabel);
            this.panel.Controls.Add(this.poolSpeed);
            this.panel.Controls.Add(this.poolMinersCount);
            this.panel.Controls.Add(this.poolAlgorithm);
            this.panel.Controls.Add(this.poolName);
            this.panel.Controls.Add(this.coinIcon);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(2, 2);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(242, 102);
            this.panel.TabIndex = 0;
            this.panel.Click += new System.EventHandler(this.panel_Click);
            // 
            // walletName
            // 
            this.walletName.AutoSize = true;
            this.walletName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.walletName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.walletName.Location = new System.Drawing.Point(147, 80);
            this.walletName.Margin = new System.Windows.Forms.Padding(0);
            this.walletName.Name = "walletName";
            this.walletName.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.walletName.Size = new System.Drawing.Size(89, 14);
            this.walletName.TabIndex = 8;
            this.walletName.Text = "select address";
            this.walletName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.walletName.Click += new System.EventHandler(this.walletIcon_Click);
            this.walletName.MouseEnter += new System.EventHandler(this.walletIcon_MouseEnter);
            this.walletName.MouseLeave += new System.EventHandler(this.walletIcon_MouseLeave);
            // 
            // walletIcon
            // 
            this.walletIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.walletIcon.Image = global::ui.Properties.Resources.wallet;
            this.walletIcon.Location = new System.Drawing.Point(121, 74);
            this.walletIcon.Name = "walletIcon";
            this.walletIcon.Size = new System.Drawing.Size(24, 24);
            this.walletIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.walletIcon.TabIndex = 7;
            this.walletIcon.TabStop = false;
            this.walletIcon.Click += new System.EventHandler(this.walletIcon_Click);
            this.walletIcon.MouseEnter += new System.EventHandler(this.walletIcon_MouseEnter);
            this.walletIcon.MouseLeave += new System.EventHandler(this.walletIcon_MouseLeave);
            // 
            // poolFee
            // 
            this.poolFee.AutoSize = true;
            this.poolFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolFee.ForeColor = System.Drawing.Color.FromArgb(209, 128, 0);
            this.poolFee.Location = new System.Drawing.Point(60, 79);
            this.poolFee.Margin = new System.Windows.Forms.Padding(0);
            this.poolFee.Name = "poolFee";
            this.poolFee.Size = new System.Drawing.Size(41, 16);
            this.poolFee.TabIndex = 6;
            this.poolFee.Text = "0.4%";
            this.poolFee.Click += new System.EventHandler(this.panel_Click);
            // 
            // poolFeeLabel
            // 
            this.poolFeeLabel.AutoSize = true;
            this.poolFeeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolFeeLabel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolFeeLabel.Location = new System.Drawing.Point(3, 79);
            this.poolFeeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.poolFeeLabel.Name = "poolFeeLabel";
            this.poolFeeLabel.Size = new System.Drawing.Size(70, 16);
            this.poolFeeLabel.TabIndex = 5;
            this.poolFeeLabel.Text = "Pool fee:";
            this.poolFeeLabel.Click += new System.EventHandler(this.panel_Click);
            // 
            // poolSpeed
            // 
            this.poolSpeed.AutoSize = true;
            this.poolSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolSpeed.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolSpeed.Location = new System.Drawing.Point(78, 55);
            this.poolSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.poolSpeed.Name = "poolSpeed";
            this.poolSpeed.Size = new System.Drawing.Size(125, 15);
            this.poolSpeed.TabIndex = 4;
            this.poolSpeed.Text = "Speed: 2.07 MHash/s";
            this.poolSpeed.Click += new System.EventHandler(this.panel_Click);
            // 
            // poolMinersCount
            // 
            this.poolMinersCount.AutoSize = true;
            this.poolMinersCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolMinersCount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolMinersCount.Location = new System.Drawing.Point(78, 39);
            this.poolMinersCount.Margin = new System.Windows.Forms.Padding(0);
            this.poolMinersCount.Name = "poolMinersCount";
            this.poolMinersCount.Size = new System.Drawing.Size(58, 15);
            this.poolMinersCount.TabIndex = 3;
            this.poolMinersCount.Text = "Miners: 1";
            this.poolMinersCount.Click += new System.EventHandler(this.panel_Click);
            // 
            // poolAlgorithm
            // 
            this.poolAlgorithm.AutoSize = true;
            this.poolAlgorithm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolAlgorithm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolAlgorithm.Location = new System.Drawing.Point(78, 23);
            this.poolAlgorithm.Margin = new System.Windows.Forms.Padding(0);
            this.poolAlgorithm.Name = "poolAlgorithm";
            this.poolAlgorithm.Size = new System.Drawing.Size(117, 15);
            this.poolAlgorithm.TabIndex = 2;
            this.poolAlgorithm.Text = "Algorithm: neoscrypt";
            this.poolAlgorithm.Click += new System.EventHandler(this.panel_Click);
            // 
            // poolName
            // 
            this.poolName.AutoSize = true;
            this.poolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poolName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.poolName.Location = new System.Drawing.Point(77, 4);
            this.poolName.Margin = new System.Windows.Forms.Padding(0);
            this.poolName.Name = "poolName";
            this.poolName.Size = new System.Drawing.Size(64, 20);
            this.poolName.TabIndex = 1;
            this.poolName.Text = "Bitcoin";
            this.poolName.Click += new System.EventHandler(this.panel_Click);
            // 
            // coinIcon
            // 
            this.coinIcon.Image = global::ui.Properties.Resources.loader;
            this.coinIcon.Location = new System.Drawing.Point(10, 10);
            this.coinIcon.Margin = new System.Windows.Forms.Padding(0);
            this.coinIcon.Name = "coinIcon";
            this.coinIcon.Size = new System.Drawing.Size(50, 50);
            this.coinIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.coinIcon.TabIndex = 0;
            this.coinIcon.TabStop = false;
            this.coinIcon.Click += new System.EventHandler(this.panel_Click);
            // 
            // bg
            // 
            this.bg.Controls.Add(this.panel);
            this.bg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bg.Location = new System.Drawing.Point(0, 0);
            this.bg.Name = "bg";
            this.bg.Padding = new System.Windows.Forms.Padding(2);
            this.bg.Size = new System.Drawing.Size(246, 106);
            this.bg.TabIndex = 1;
            // 
            // MiningPool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bg);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MiningPool";
            this.Size = new System.Drawing.Size(246, 106);
            this.Click += new System.EventHandler(this.panel_Click);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.walletIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coinIcon)).EndInit();
            this.bg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.PictureBox coinIcon;
        private System.Windows.Forms.Label poolName;
        private System.Windows.Forms.Label poolFee;
        private System.Windows.Forms.Label poolFeeLabel;
        private System.Windows.Forms.Label poolSpeed;
        private System.Windows.Forms.Label poolMinersCount;
        private System.Windows.Forms.Label poolAlgorithm;
        private System.Windows.Forms.Label walletName;
        private System.Windows.Forms.PictureBox walletIcon;
        private System.Windows.Forms.Panel bg;
    }
}

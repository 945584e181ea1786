/*
 * A 100×100 tile for one coin, showing its name, the icon from icons/<symbol>.png (or the loader
 * image when that file is missing), and how many addresses are saved for the symbol. The bg,
 * panel, icon and both labels all share the same click and hover handlers, so the whole tile acts
 * as one button that passes the coin to walletItemClick. For the hover highlight, bg's 2-pixel
 * padding shows its colour as a border around the white inner panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ui
{	
	public	class WalletItem : UserControl
	{	
		ApiCoin						coin;
		WalletsPage.WalletItemClick 				walletItemClick;

		private	System.ComponentModel.IContainer	components;
		private	Panel			bg;
		private	Panel			panel;
		private	Label			count;
		private	Label			name;
		private	PictureBox		icon;

		public WalletItem(ApiCoin coin,WalletsPage.WalletItemClick walletItemClick, string s)
		{
			InitializeComponent();

			this.coin = coin;
			this.walletItemClick = walletItemClick;

			name.Text = coin.name;

            Font fontBold = new Font(Program.font.Families[0], 8, FontStyle.Bold);
            name.Font = fontBold;
            count.Font = fontBold;

            if(File.Exists("icons/"+coin.symbol+".png"))
			{
				icon.SizeMode	=	PictureBoxSizeMode.StretchImage;
				icon.Image		=	new Bitmap("icons/"+coin.symbol+".png");
			}

			// The label keeps its designer text "0" when the symbol has no entry or an empty list.
			// For example, three saved addresses show "3".
			if (Program.settingsData.data.wallets.ContainsKey(coin.symbol) &&	Program.settingsData.data.wallets[coin.symbol].Count > 0)
			{
				count.Text = Program.settingsData.data.wallets[coin.symbol].Count.ToString();
			}
		}

		private void icon_MouseEnter(object sender, EventArgs e)
		{
			bg		.BackColor	=	Color.FromArgb(0,209,191);
			panel	.BackColor	=	Color.FromArgb(255,255,255);
		}

		private void icon_MouseLeave(object sender, EventArgs e)
		{
			// Only bg is reset, because the highlight sets panel to the same white it already had.
			bg.BackColor = Color.FromArgb(255, 255, 255);
		}

		private void icon_Click(object sender, EventArgs e)
		{
			walletItemClick(coin);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && icon.Image != null)
			{
				icon.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.bg		=	new Panel();
			this.panel	=	new Panel();
			this.icon	=	new PictureBox();
			this.name	=	new Label();
			this.count	=	new Label();
			this.bg.SuspendLayout();
			this.panel.SuspendLayout();
			((ISupportInitialize)(this.icon)).BeginInit();
			this.SuspendLayout();
			// 
			// bg
			// 
			this.bg.Controls.Add(this.panel);
			this.bg.Dock = DockStyle.Fill;
			this.bg.Location = new Point(0, 0);
			this.bg.Margin = new Padding(0);
			this.bg.Name = "bg";
			this.bg.Padding = new Padding(2);
			this.bg.Size = new Size(100, 100);
			this.bg.TabIndex = 0;
			this.bg.Click += new EventHandler(this.icon_Click);
			this.bg.MouseEnter += new EventHandler(this.icon_MouseEnter);
			this.bg.MouseLeave += new EventHandler(this.icon_MouseLeave);
			// 
			// panel
			// 
			this.panel.Controls.Add(this.icon);
			this.panel.Controls.Add(this.name);
			this.panel.Controls.Add(this.count);
			this.panel.Dock = DockStyle.Fill;
			this.panel.Location = new Point(2, 2);
			this.panel.Margin = new Padding(0);
			this.panel.Name = "panel";
			this.panel.Size = new Size(96, 96);
			this.panel.TabIndex = 0;
			this.panel.Click += new EventHandler(this.icon_Click);
			this.panel.MouseEnter += new EventHandler(this.icon_MouseEnter);
			this.panel.MouseLeave += new EventHandler(this.icon_MouseLeave);
			// 
			// icon
			// 
			this.icon.Image = Properties.Resources.loader;
			this.icon.Location = new Point(28, 25);
			this.icon.Margin = new Padding(0);
			this.icon.Name = "icon";
			this.icon.Size = new Size(40, 40);
			this.icon.SizeMode = PictureBoxSizeMode.CenterImage;
			this.icon.TabIndex = 2;
			this.icon.TabStop = false;
			this.icon.Click += new EventHandler(this.icon_Click);
			this.icon.MouseEnter += new EventHandler(this.icon_MouseEnter);
			this.icon.MouseLeave += new EventHandler(this.icon_MouseLeave);
			// 
			// name
			// 
			this.name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.name.ForeColor = Color.FromArgb(51, 51, 51);
			this.name.Location = new Point(2, 76);
			this.name.Name = "name";
			this.name.Size = new Size(92, 18);
			this.name.TabIndex = 1;
			this.name.Text = "0";
			this.name.TextAlign = ContentAlignment.MiddleCenter;
			this.name.Click += new EventHandler(this.icon_Click);
			this.name.MouseEnter += new EventHandler(this.icon_MouseEnter);
			this.name.MouseLeave += new EventHandler(this.icon_MouseLeave);
			// 
			// count
			// 
			this.count.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.count.ForeColor = Color.FromArgb(51, 51, 51);
			this.count.Location = new Point(2, 2);
			this.count.Name = "count";
			this.count.Size = new Size(92, 18);
			this.count.TabIndex = 0;
			this.count.Text = "0";
			this.count.TextAlign = ContentAlignment.MiddleRight;
			this.count.Click += new EventHandler(this.icon_Click);
			this.count.MouseEnter += new EventHandler(this.icon_MouseEnter);
			this.count.MouseLeave += new EventHandler(this.icon_MouseLeave);
			// 
			// WalletItem
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.bg);
			this.Cursor = Cursors.Hand;
			this.Margin = new Padding(0);
			this.Name = "WalletItem";
			this.Size = new Size(100, 100);
			this.bg.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			((ISupportInitialize)(this.icon)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

/*
 * Shows a scrolling grid with one WalletItem tile per coin. Clicking a tile opens a modal
 * address-list dialog for that coin, and the left arrow returns to the start page through the
 * callback. The coins list comes in through the constructor, and createCoinsGrid builds the tiles
 * from it immediately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using LitJson;

namespace ui
{	
	public	class WalletsPage : UserControl
	{	
		Form1.GetStartPage							callback;	
		List<ApiCoin>						coins;
		List<WalletItem>					wallets;

		private	System.ComponentModel.IContainer	components;
		private	Label			h1;
		private	Panel			panel;
		private	PictureBox		arrowLeft;

		public	delegate	void   WalletItemClick(ApiCoin	coin);

		public	WalletsPage(	Form1.GetStartPage	callback,List<ApiCoin> coins)
		{
			InitializeComponent();

			this.callback	=	callback;
			this.coins		=	coins;

			createCoinsGrid();
		}

		public	void	createCoinsGrid()
		{
			wallets		=	new List<WalletItem>();
			int	x		=	0;
			int	y		=	0;
			int	column		=	0;

			for (int i = 0; i < coins.Count; i++)
			{
				// The tiles are spaced 108 px apart (a 100 px tile plus an 8 px gap) after an 8 px
				// margin. For example, i = 9 gives column 2, row 1, which places the tile at (224,
				// 116).
				x	=	8 + column*108;
				WalletItem	item	=	new WalletItem(coins[i], walletClick,null);
				item.Location		=	new Point(x,8+	y*108);
				panel.Controls	.Add(item);
				wallets			.Add(item);
				column				++;				
				// Rows hold seven tiles, and y counts the rows completed so far.
				if(column == 7)
				{
					y		++;
					column		=	0;
				}
			}
			// When the row counter passes 4, an empty 8×8 panel is placed at y*108 inside the
			// scrolling panel.
			if(y	>	4)
			{
				Panel	spacer		=	new Panel();
				spacer.Size			=	new Size(8,8);
				spacer.Location		=	new Point(0,y*108);
				panel			.Controls.Add(spacer);
			}
		}

		void	walletClick(	ApiCoin coin	)
		{
			FormAddressList	form		=	new FormAddressList(coin,null, null);
			// Centres the dialog on the main form, reading formPosition as left, top, width,
			// height. For example, {100, 50, 760, 480} with a 400-wide form gives Left = 100 +
			// 360/2 = 280.
			form.Left				=	Form1.formPosition[0]+(Form1.formPosition[2]-form.Width)/2;
			form.Top					=	Form1.formPosition[1]+(Form1.formPosition[3]-form.Height)/2;
			// ShowDialog blocks until the dialog closes, and only then is the form disposed.
			form.ShowDialog	(	);
			form.Dispose();
		}

		private void arrowLeft_MouseLeave(object sender, EventArgs e)
		{
			arrowLeft.Image = Properties.Resources.arrowLeft0;
		}

		private void arrowLeft_MouseEnter(object sender, EventArgs e)
		{
			arrowLeft.Image = Properties.Resources.arrowLeft1;
		}

		private void arrowLeft_Click(object sender, EventArgs e)
		{
			callback();
		}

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
			this.h1			=	new Label();
			this.panel		=	new Panel();
			this.arrowLeft	=	new PictureBox();
			((ISupportInitialize)(this.arrowLeft)).BeginInit();
			this.SuspendLayout();
			// 
			// h1
			// 
			this.h1.Dock = DockStyle.Top;
			this.h1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.h1.ForeColor = Color.FromArgb(51, 51, 51);
			this.h1.Location = new Point(5, 0);
			this.h1.Margin = new Padding(0);
			this.h1.Name = "h1";
			this.h1.Size = new Size(750, 30);
			this.h1.TabIndex = 2;
			this.h1.Text = "Wallets";
			this.h1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.BackColor = Color.Gainsboro;
			this.panel.Cursor = Cursors.Arrow;
			this.panel.Dock = DockStyle.Fill;
			this.panel.Location = new Point(5, 30);
			this.panel.Margin = new Padding(0);
			this.panel.Name = "panel";
			this.panel.Size = new Size(750, 387);
			this.panel.TabIndex = 3;
			// 
			// arrowLeft
			// 
			this.arrowLeft.Cursor = Cursors.Hand;
			this.arrowLeft.Image = Properties.Resources.arrowLeft0;
			this.arrowLeft.Location = new Point(10, 5);
			this.arrowLeft.Margin = new Padding(0);
			this.arrowLeft.Name = "arrowLeft";
			this.arrowLeft.Size = new Size(28, 20);
			this.arrowLeft.SizeMode = PictureBoxSizeMode.StretchImage;
			this.arrowLeft.TabIndex = 4;
			this.arrowLeft.TabStop = false;
			this.arrowLeft.Click += new EventHandler(this.arrowLeft_Click);
			this.arrowLeft.MouseEnter += new EventHandler(this.arrowLeft_MouseEnter);
			this.arrowLeft.MouseLeave += new EventHandler(this.arrowLeft_MouseLeave);
			// 
			// WalletsPage
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.arrowLeft);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.h1);
			this.Cursor = Cursors.Arrow;
			this.Margin = new Padding(0);
			this.Name = "WalletsPage";
			this.Padding = new Padding(5, 0, 5, 5);
			this.Size = new Size(760, 422);
			((ISupportInitialize)(this.arrowLeft)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

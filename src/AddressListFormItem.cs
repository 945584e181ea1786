/*
 * Shows one saved address as a row with its name and address text, and reports each user action to
 * the owner through the callback as an integer code. The codes are 0 for the radio, 1 for edit, 2
 * for delete and 3 for select. Passing a non-null symbol makes the row selectable by showing the
 * arrow and coin icons, which share the same hover and click handlers. setRadio keeps the public
 * main flag and the radio image in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


using LitJson;

namespace ui
{	
	public	class AddressListFormItem : UserControl
	{	
		/// <summary>
		/// Called with this row and an action code: 0 radio, 1 edit, 2 delete, 3 select.
		/// </summary>
		FormAddressList.AddressItemEvent	callback;
		//
		public	bool			main;
		/// <summary>
		/// Set only when a symbol is supplied; the arrow's hover images and code 3 depend on it.
		/// </summary>
		bool					canSelect;
		//
		public	WalletAddress		adr;

		private	System.ComponentModel.IContainer	components;
		private	Label			name;
		private	Label			address;
		private	PictureBox		delete;
		private	PictureBox		edit;
		private	PictureBox		radio;
		private	PictureBox		coin;
		private	PictureBox		arrow;

		public	AddressListFormItem(	WalletAddress adr,string symbol,	FormAddressList.AddressItemEvent callback	)
		{
			InitializeComponent();

			this.adr			=	adr;
			this.callback	=	callback;

            name.Font = new Font(Program.font.Families[0], 10, FontStyle.Bold);
            address.Font = new Font(Program.font.Families[0], 8);

			name.Text		=	adr.name;
			address.Text	=	adr.address;
			setRadio(adr.main);

			if (symbol != null)
			{
				canSelect = true;
				arrow.Visible = true;
				coin.Visible = true;

				// The path is relative to the working directory, e.g. symbol "abc" gives
				// icons/abc.png. If the file is absent or fails to load, the designer's coinGold
				// image stays.
				if (File.Exists("icons/" + symbol + ".png"))
				{
					try
					{
						coin.Image = new Bitmap("icons/" + symbol + ".png");
					}
					catch (Exception)
					{

					}
				}
			}
		}
		private void delete_Click(object sender, EventArgs e)
		{
			callback(this, 2);
		}
		private void edit_Click(object sender, EventArgs e)
		{
			callback(this, 1);
		}
		private void radio_Click(object sender, EventArgs e)
		{
			// A click does not change the radio image here; it changes only when setRadio is
			// called.
			callback(this, 0);
		}
		public	void	setRadio(bool v)
		{
			main = v;
			if(main)
			{
				radio.Image = Properties.Resources.radio1;
			}
			else
			{
				radio.Image = Properties.Resources.radio0;
			}
		}

		private void arrow_MouseEnter(object sender, EventArgs e)
		{
			if (canSelect)
			{
				arrow.Image = Properties.Resources.arrowRight1;
			}
		}

		private void arrow_MouseLeave(object sender, EventArgs e)
		{
			if (canSelect)
			{
				arrow.Image = Properties.Resources.arrowRight0;
			}
		}

		private void arrow_Click(object sender, EventArgs e)
		{
			if (canSelect)
			{
				callback(this, 3);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && coin.Image != null)
			{
				coin.Image.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.name		=	new Label();
			this.address	=	new Label();
			this.coin		=	new PictureBox();
			this.radio		=	new PictureBox();
			this.edit		=	new PictureBox();
			this.delete		=	new PictureBox();
			this.arrow		=	new PictureBox();
			((ISupportInitialize)(this.coin)).BeginInit();
			((ISupportInitialize)(this.radio)).BeginInit();
			((ISupportInitialize)(this.edit)).BeginInit();
			((ISupportInitialize)(this.delete)).BeginInit();
			((ISupportInitialize)(this.arrow)).BeginInit();
			this.SuspendLayout();
			// 
			// name
			// 
			this.name.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.name.ForeColor = Color.FromArgb(51, 51, 51);
			this.name.Location = new Point(10, 10);
			this.name.Margin = new Padding(0);
			this.name.Name = "name";
			this.name.Size = new Size(200, 20);
			this.name.TabIndex = 0;
			this.name.Text = "Name";
			this.name.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// address
			// 
			this.address.ForeColor = Color.FromArgb(51, 51, 51);
			this.address.Location = new Point(10, 30);
			this.address.Margin = new Padding(0);
			this.address.Name = "address";
			this.address.Size = new Size(338, 20);
			this.address.TabIndex = 1;
			this.address.Text = "address";
			this.address.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// coin
			// 
			this.coin.Cursor = Cursors.Hand;
			this.coin.Image = Properties.Resources.coinGold;
			this.coin.Location = new Point(323, 25);
			this.coin.Margin = new Padding(0);
			this.coin.Name = "coin";
			this.coin.Size = new Size(30, 30);
			this.coin.SizeMode = PictureBoxSizeMode.StretchImage;
			this.coin.TabIndex = 5;
			this.coin.TabStop = false;
			this.coin.Visible = false;
			this.coin.Click += new EventHandler(this.arrow_Click);
			this.coin.MouseEnter += new EventHandler(this.arrow_MouseEnter);
			this.coin.MouseLeave += new EventHandler(this.arrow_MouseLeave);
			// 
			// radio
			// 
			this.radio.Cursor = Cursors.Hand;
			this.radio.Image = Properties.Resources.radio0;
			this.radio.Location = new Point(300, 6);
			this.radio.Margin = new Padding(0);
			this.radio.Name = "radio";
			this.radio.Size = new Size(12, 12);
			this.radio.SizeMode = PictureBoxSizeMode.StretchImage;
			this.radio.TabIndex = 4;
			this.radio.TabStop = false;
			this.radio.Click += new EventHandler(this.radio_Click);
			// 
			// edit
			// 
			this.edit.Cursor = Cursors.Hand;
			this.edit.Image = Properties.Resources.pencil;
			this.edit.Location = new Point(320, 6);
			this.edit.Margin = new Padding(0);
			this.edit.Name = "edit";
			this.edit.Size = new Size(12, 12);
			this.edit.SizeMode = PictureBoxSizeMode.StretchImage;
			this.edit.TabIndex = 3;
			this.edit.TabStop = false;
			this.edit.Click += new EventHandler(this.edit_Click);
			// 
			// delete
			// 
			this.delete.Cursor = Cursors.Hand;
			this.delete.Image = Properties.Resources.remove;
			this.delete.Location = new Point(340, 6);
			this.delete.Margin = new Padding(0);
			this.delete.Name = "delete";
			this.delete.Size = new Size(12, 12);
			this.delete.SizeMode = PictureBoxSizeMode.StretchImage;
			this.delete.TabIndex = 2;
			this.delete.TabStop = false;
			this.delete.Click += new EventHandler(this.delete_Click);
			// 
			// arrow
			// 
			this.arrow.BackColor = Color.Transparent;
			this.arrow.Cursor = Cursors.Hand;
			this.arrow.Image = Properties.Resources.arrowRight0;
			this.arrow.Location = new Point(296, 30);
			this.arrow.Margin = new Padding(0);
			this.arrow.Name = "arrow";
			this.arrow.Size = new Size(28, 20);
			this.arrow.SizeMode = PictureBoxSizeMode.StretchImage;
			this.arrow.TabIndex = 6;
			this.arrow.TabStop = false;
			this.arrow.Visible = false;
			this.arrow.Click += new EventHandler(this.arrow_Click);
			this.arrow.MouseEnter += new EventHandler(this.arrow_MouseEnter);
			this.arrow.MouseLeave += new EventHandler(this.arrow_MouseLeave);
			// 
			// AddressListFormItem
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.arrow);
			this.Controls.Add(this.coin);
			this.Controls.Add(this.radio);
			this.Controls.Add(this.edit);
			this.Controls.Add(this.delete);
			this.Controls.Add(this.address);
			this.Controls.Add(this.name);
			this.Margin = new Padding(0);
			this.Name = "AddressListFormItem";
			this.Size = new Size(358, 60);
			((ISupportInitialize)(this.coin)).EndInit();
			((ISupportInitialize)(this.radio)).EndInit();
			((ISupportInitialize)(this.edit)).EndInit();
			((ISupportInitialize)(this.delete)).EndInit();
			((ISupportInitialize)(this.arrow)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

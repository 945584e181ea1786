/*
 * Edits one coin's saved wallet addresses in place. wallets is the very list held in
 * Program.settingsData, so adds, edits, deletes and main flags change the settings directly and
 * are written when the settings are saved. Each row is an AddressListFormItem that reports clicks
 * through addressItemEvent, and after a change showList rebuilds all rows. editAdr marks the
 * address the fields are editing; when it is null, the button adds a new address. The pool
 * callbacks tell the calling card about a selection, a deletion or an edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
    /// <summary>
    /// The address-list dialog of one coin: lists its saved addresses and adds, edits, deletes,
    /// marks as main or selects one. The callbacks are null where nothing is to be told (the
    /// wallets page); rows then show no select arrow.
    /// </summary>
    public class FormAddressList : Form
    {
        public delegate void AddressItemEvent(AddressListFormItem item, int code);

        ApiCoin coin;
        MiningPool.SetPoolAddress setPoolAddress;
        MiningPool.ChangePoolAddress changePoolAddress;
        List<WalletAddress> wallets;
        WalletAddress editAdr;

        private Label h1;
        private Panel list;
        private Label nameLabel;
        private Label addressLabel;
        private TextBox name;
        private TextBox address;
        private cButton add;
        private cButton close;

        public FormAddressList(ApiCoin coin, MiningPool.SetPoolAddress setPoolAddress, MiningPool.ChangePoolAddress changePoolAddress)
        {
            InitializeComponent();

            this.coin = coin;
            this.setPoolAddress = setPoolAddress;
            this.changePoolAddress = changePoolAddress;

            // Creates the coin's list on first use, so the dialog always has a stored list to
            // edit.
            if (!Program.settingsData.data.wallets.ContainsKey(coin.symbol))
            {
                Program.settingsData.data.wallets[coin.symbol] = new List<WalletAddress>();
            }
            wallets = Program.settingsData.data.wallets[coin.symbol];

            Font font = new Font(Program.font.Families[0], 10f);
            h1.Font = new Font(Program.font.Families[0], 14f, FontStyle.Bold);
            h1.Text = coin.name + " addresses";
            nameLabel.Font = font;
            addressLabel.Font = font;
            name.Font = font;
            address.Font = font;
            add.setText("Add address");
            close.setText("Close");

            showList();
        }

        void showList()
        {
            list.Controls.Clear();
            for (int i = 0; i < wallets.Count; i++)
            {
                AddressListFormItem item = new AddressListFormItem(wallets[i], setPoolAddress != null ? coin.symbol : null, addressItemEvent);
                // Rows are stacked 62 pixels apart, so the third row (i = 2) sits at y 124.
                item.Location = new Point(0, i * 62);
                list.Controls.Add(item);
            }
        }

        /// <summary>
        /// Codes from the rows: 0 main, 1 edit, 2 delete, 3 select.
        /// </summary>
        void addressItemEvent(AddressListFormItem item, int code)
        {
            switch (code)
            {
                case 0:
                    foreach (AddressListFormItem row in list.Controls)
                    {
                        // Only one address per coin is main: the clicked row gets true and every
                        // other row false. StartPage puts the main address on the coin's card at
                        // start.
                        row.adr.main = row == item;
                        row.setRadio(row.adr.main);
                    }
                    break;

                case 1:
                    editAdr = item.adr;
                    name.Text = item.adr.name;
                    address.Text = item.adr.address;
                    add.setText("Save address");
                    break;

                case 2:
                    wallets.Remove(item.adr);
                    // If the deleted address was the one being edited, the fields are cleared, so
                    // a later save does not look for an address that is no longer in the list.
                    if (editAdr == item.adr)
                    {
                        clearFields();
                    }
                    if (setPoolAddress != null)
                    {
                        setPoolAddress(item.adr, false);
                    }
                    showList();
                    break;

                case 3:
                    // Only reached from rows built with a symbol, and showList passes one only
                    // when setPoolAddress is non-null.
                    setPoolAddress(item.adr, true);
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Adds the address in the fields, or replaces the one being edited. An empty name or
        /// address does nothing.
        /// </summary>
        private void add_Click(object sender, EventArgs e)
        {
            if (name.Text.Trim().Length == 0 || address.Text.Trim().Length == 0)
            {
                return;
            }
            WalletAddress adr = new WalletAddress();
            adr.name = name.Text.Trim();
            adr.address = address.Text.Trim();
            if (editAdr == null)
            {
                wallets.Add(adr);
            }
            else
            {
                // A new object replaces the edited one at the same index and keeps its main flag.
                // changePoolAddress gets both the new address and the one it replaces.
                adr.main = editAdr.main;
                wallets[wallets.IndexOf(editAdr)] = adr;
                if (changePoolAddress != null)
                {
                    changePoolAddress(adr, editAdr);
                }
            }
            // Back to add mode, then the rows are rebuilt to show the change.
            clearFields();
            showList();
        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

        void clearFields()
        {
            editAdr = null;
            name.Text = "";
            address.Text = "";
            add.setText("Add address");
        }

        private void InitializeComponent()
        {
            this.h1 = new Label();
            this.list = new Panel();
            this.nameLabel = new Label();
            this.addressLabel = new Label();
            this.name = new TextBox();
            this.address = new TextBox();
            this.add = new cButton();
            this.close = new cButton();
            this.SuspendLayout();
            // 
            // h1
            // 
            this.h1.ForeColor = Color.FromArgb(51, 51, 51);
            this.h1.Location = new Point(10, 5);
            this.h1.Name = "h1";
            this.h1.Size = new Size(375, 30);
            this.h1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // list
            // 
            this.list.AutoScroll = true;
            this.list.BackColor = Color.Gainsboro;
            this.list.Location = new Point(10, 40);
            this.list.Name = "list";
            this.list.Size = new Size(375, 250);
            // 
            // nameLabel
            // 
            this.nameLabel.ForeColor = Color.FromArgb(51, 51, 51);
            this.nameLabel.Location = new Point(10, 300);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(70, 24);
            this.nameLabel.Text = "Name:";
            this.nameLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // name
            // 
            this.name.ForeColor = Color.FromArgb(51, 51, 51);
            this.name.Location = new Point(80, 300);
            this.name.Name = "name";
            this.name.Size = new Size(305, 24);
            // 
            // addressLabel
            // 
            this.addressLabel.ForeColor = Color.FromArgb(51, 51, 51);
            this.addressLabel.Location = new Point(10, 330);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new Size(70, 24);
            this.addressLabel.Text = "Address:";
            this.addressLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // address
            // 
            this.address.ForeColor = Color.FromArgb(51, 51, 51);
            this.address.Location = new Point(80, 330);
            this.address.Name = "address";
            this.address.Size = new Size(305, 24);
            // 
            // add
            // 
            this.add.BackColor = Color.FromArgb(0, 211, 193);
            this.add.Cursor = Cursors.Hand;
            this.add.Location = new Point(245, 365);
            this.add.Name = "add";
            this.add.Padding = new Padding(1);
            this.add.Size = new Size(140, 26);
            this.add.Click += new EventHandler(this.add_Click);
            // 
            // close
            // 
            this.close.BackColor = Color.FromArgb(0, 211, 193);
            this.close.Cursor = Cursors.Hand;
            this.close.Location = new Point(10, 365);
            this.close.Name = "close";
            this.close.Padding = new Padding(1);
            this.close.Size = new Size(140, 26);
            this.close.Click += new EventHandler(this.close_Click);
            // 
            // FormAddressList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(395, 400);
            this.Controls.Add(this.h1);
            this.Controls.Add(this.list);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.name);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.address);
            this.Controls.Add(this.add);
            this.Controls.Add(this.close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddressList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Addresses";
            this.ResumeLayout(false);
        }
    }
}

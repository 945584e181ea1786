/*
 * Shows one coin pool as a selectable card with its stats, icon and the wallet address chosen for
 * it. The constructor fills the labels from the ApiCoin and loads the cached icon, or downloads it
 * first and loads it when the download completes. Clicks open the address dialog while no address
 * is set and otherwise toggle selection through the poolClick callback. The dialog reports back
 * through setPoolAddress and changePoolAddress, which update adr, the field getAddress reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.ComponentModel;

namespace ui
{
    public partial class MiningPool : UserControl
    {
        public delegate void SetPoolAddress(WalletAddress adr, bool flag);
        public delegate void ChangePoolAddress(WalletAddress newAdr, WalletAddress oldAdr);

        bool active;
        public ApiCoin coin;
        WalletAddress adr;

        public MiningPool(StartPage.PoolClick poolClick, StartPage.DeleteAddress deleteAddress, ApiCoin coin)
        {
            InitializeComponent();

            this.coin = coin;
            this.poolClick = poolClick;
            this.deleteAddress = deleteAddress;

            active = false;

            poolName.Font = new Font(Program.font.Families[0], 12f, FontStyle.Bold);
            poolName.Text = coin.name;

            Font font = new Font(Program.font.Families[0], 9f);
            poolAlgorithm.Font = font;
            poolAlgorithm.Text = "Algorithm: " + coin.algorithm;

            poolMinersCount.Font = font;
            poolMinersCount.Text = "Miners: " + Convert.ToString(coin.miner_count);

            poolSpeed.Font = font;
            poolSpeed.Text = "Speed: " + coin.hashrate;

            Font fontBold = new Font(Program.font.Families[0], 10f, FontStyle.Bold);

            poolFeeLabel.Font = fontBold;
            poolFee.Font = fontBold;
            poolFee.Text = coin.fee + "%";

            walletName.Font = new Font(Program.font.Families[0], 9f, FontStyle.Bold);

            if (File.Exists("icons/" + coin.symbol + ".png"))
            {
                setPoolIcon();
            }
            else
            {
                downloadCoinIcon();
            }
        }

        void setPoolIcon()
        {
            try
            {
                coinIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                coinIcon.Image = new Bitmap("icons/" + coin.symbol + ".png");
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// The completion handler calls setPoolIcon whatever the outcome. If no readable file
        /// arrived, its catch leaves the loader image in place.
        /// </summary>
        void downloadCoinIcon()
        {
            WebClient wc = new WebClient();
            wc.DownloadFileCompleted +=
                new AsyncCompletedEventHandler(downloadCoinIconCompleted);

            wc.DownloadFileAsync(
                // Param1 = Link of file
                new Uri(Program.appUrl + "icons/" + coin.symbol + ".png"),
                // Param2 = Path to save
                "icons/" + coin.symbol + ".png"
            );
        }
        private void downloadCoinIconCompleted(object sender, AsyncCompletedEventArgs e)
        {
            setPoolIcon();
        }

        /// <summary>
        /// bg has 2-pixel padding around the docked panel, so the active colour appears as a border
        /// while the panel stays white.
        /// </summary>
        public void setActive(bool flag)
        {
            active = flag;
            Color noActive = Color.FromArgb(255, 255, 255);
            if (active)
            {
                bg.BackColor = Color.FromArgb(0, 211, 193);
            }
            else
            {
                bg.BackColor = noActive;
            }
            panel.BackColor = noActive;
        }
        public string getAddress()
        {
            if (adr == null)
            {
                return null;
            }
            return adr.address;
        }

        private StartPage.PoolClick poolClick;
        private StartPage.DeleteAddress deleteAddress;
        /// <summary>
        /// With no address set, a click opens the address dialog instead of selecting. An active
        /// card passes null to deselect, and an inactive one passes its coin to become selected.
        /// </summary>
        private void panel_Click(object sender, EventArgs e)
        {
            if(adr == null)
            {
                getFormAddressList();
                return;
            }
            if (active)
            {
                poolClick(null);
                return;
            }

            poolClick(coin);
        }
        private void walletIcon_MouseEnter(object sender, EventArgs e)
        {
            walletIcon.Image = Properties.Resources.wallet2;
            walletName.ForeColor = Color.FromArgb(209, 128, 0);
        }

        private void walletIcon_MouseLeave(object sender, EventArgs e)
        {
            walletIcon.Image = Properties.Resources.wallet;
            walletName.ForeColor = Color.FromArgb(51, 51, 51);
        }

        private void walletIcon_Click(object sender, EventArgs e)
        {
            getFormAddressList();
        }

        /// <summary>
        /// Clears any selection, then centres the modal dialog on the main form, whose position
        /// array holds left, top, width and height. For example, left 100, width 800 and dialog
        /// width 400 give a dialog left of 300. ShowDialog blocks until the dialog closes, after
        /// which the form is disposed.
        /// </summary>
        void getFormAddressList()
        {
            poolClick(null);
            FormAddressList form = new FormAddressList(coin, new SetPoolAddress(setPoolAddress), new ChangePoolAddress(changePoolAddress));
            form.Left = Form1.formPosition[0] + (Form1.formPosition[2] - form.Width) / 2;
            form.Top = Form1.formPosition[1] + (Form1.formPosition[3] - form.Height) / 2;
            form.ShowDialog();
            form.Dispose();
        }
        /// <summary>
        /// Only follows an edit of the address this card holds, matched by address string; edits to
        /// other addresses of the same coin leave the card unchanged.
        /// </summary>
        void changePoolAddress(WalletAddress newAdr, WalletAddress oldAdr)
        {
            if (adr != null && adr.address == oldAdr.address)
            {
                this.adr = newAdr;
                walletName.Text = adr.name;
            }
        }
        /// <summary>
        /// flag true assigns the address. flag false is a removal: it clears this card and calls
        /// deleteAddress only when the removed address matches the current one by address string.
        /// </summary>
        public void setPoolAddress(WalletAddress adr, bool flag)
        {
            if (flag)
            {
                this.adr = adr;
                walletName.Text = adr.name;
            }
            else
            {
                if (this.adr != null)
                {
                    if(adr != null)
                    {
                        if (this.adr.address == adr.address)
                        {
                            this.adr = null;
                            walletName.Text = "select address";
                            deleteAddress(coin);
                        }
                    }
                }
            }
        }

    }
}

/*
 * Builds one MiningPool card per pool coin in a scrolling flow panel and keeps the cards in pools
 * for later lookups. The cards call back into poolClick and deleteAddress, which walk every card.
 * getMiningAddress gathers the addresses the cards hold so Form1 can start mining.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
    /// <summary>
    /// The start page: one MiningPool card per coin of the pool, each starting with its coin's
    /// main address if it has one.
    /// </summary>
    public class StartPage : UserControl
    {
        public delegate void PoolClick(ApiCoin coin);
        public delegate void DeleteAddress(ApiCoin coin);

        List<MiningPool> pools = new List<MiningPool>();

        private FlowLayoutPanel panel;

        public StartPage(List<ApiCoin> coins)
        {
            InitializeComponent();

            foreach (ApiCoin coin in coins)
            {
                MiningPool pool = new MiningPool(poolClick, deleteAddress, coin);
                pool.Margin = new Padding(2);
                List<WalletAddress> wallets;
                // A coin with no saved list, or with no address marked main, starts with an empty
                // card.
                if (Program.settingsData.data.wallets.TryGetValue(coin.symbol, out wallets))
                {
                    WalletAddress main = wallets.Find(w => w.main);
                    if (main != null)
                    {
                        pool.setPoolAddress(main, true);
                    }
                }
                panel.Controls.Add(pool);
                pools.Add(pool);
            }
        }

        /// <summary>
        /// The coins whose cards hold an address: symbol to address.
        /// </summary>
        public Dictionary<string, string> getMiningAddress()
        {
            Dictionary<string, string> address = new Dictionary<string, string>();
            foreach (MiningPool pool in pools)
            {
                // Cards without an address are skipped. If two cards share a symbol, the later
                // card's address is kept.
                if (pool.getAddress() != null)
                {
                    address[pool.coin.symbol] = pool.getAddress();
                }
            }
            return address;
        }

        /// <summary>
        /// Makes the coin's card the active one; null makes none active.
        /// </summary>
        void poolClick(ApiCoin coin)
        {
            foreach (MiningPool pool in pools)
            {
                // Cards are matched by reference, which works because each card was given the same
                // ApiCoin object from coins. Clicking one card leaves at most that card active.
                pool.setActive(pool.coin == coin);
            }
        }

        void deleteAddress(ApiCoin coin)
        {
            foreach (MiningPool pool in pools)
            {
                if (pool.coin == coin)
                {
                    // Only the card of the coin that lost its address is made inactive; the other
                    // cards keep their state.
                    pool.setActive(false);
                }
            }
        }

        private void InitializeComponent()
        {
            this.panel = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = Color.Gainsboro;
            this.panel.Dock = DockStyle.Fill;
            this.panel.Name = "panel";
            // 
            // StartPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panel);
            this.Margin = new Padding(0);
            this.Name = "StartPage";
            this.Padding = new Padding(5);
            this.Size = new Size(760, 422);
            this.ResumeLayout(false);
        }
    }
}

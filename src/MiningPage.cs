/*
 * Shows one MiningPageMiner panel per miner in a scrolling left column and, for the miner the user
 * selects, a statistics list filled by an EwbfApi. startMining builds the panels from
 * Program.miningConfig, and each panel reports clicks by index to minerClick. minerClick toggles
 * the selection and creates or stops the EwbfApi. appTick asks the current EwbfApi to refresh, and
 * stopMining tears everything down. mainLabel covers the list whenever no miner is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace ui
{
    public partial class MiningPage : UserControl
    {
        List<MiningPageMiner> miners;
        Dictionary<string, string> address;
        /// <summary>
        /// Null when nothing is selected; otherwise it is one of the entries in miners.
        /// </summary>
        MiningPageMiner activeMiner = null;
        Label mainLabel;
        private EwbfApi ewbfApi;


        public MiningPage()
        {
            InitializeComponent();
            viewStatsOnSite.setText("Go to miner page");

            mainLabel = new Label();
            mainLabel.Dock = DockStyle.Fill;
            mainLabel.TextAlign = ContentAlignment.MiddleCenter;
            mainLabel.Text = "Select pool to get statistics";
            mainLabel.Font = new Font(Program.font.Families[0], 14, FontStyle.Bold);
            poolStatContainer.Controls.Add(mainLabel);
        }

        public void startMining(Dictionary<string, string> address, bool flag)
        {
            mainLabel.BringToFront();
            this.address = address;
            miners = new List<MiningPageMiner>();
            // flag is passed through unchanged to getMinerData.
            Dictionary<string, MinerData> minerList = Program.miningConfig.getMinerData(flag, address);
            int i = 0;
            foreach (KeyValuePair<string, MinerData> kvp in minerList)
            {
                // address is indexed by the coin symbol, so a symbol missing from it throws
                // KeyNotFoundException. Passing i lets the panel's click report its position in
                // miners.
                MiningPageMiner minerPanel = new MiningPageMiner(kvp.Value, address[kvp.Value.coin.symbol], i, this.minerClick);
                // Panels stack 64 px high with a 5 px gap, so the third miner (i=2) sits at y = 5
                // + 2*69 = 143.
                minerPanel.Location = new Point(5, 5 + i * (64 + 5));
                poolPanel.Controls.Add(minerPanel);
                miners.Add(minerPanel);
                i++;
            }
            // With more than six miners the column scrolls. The right padding drops from the
            // designer's 23 to 5, and a 5 px spacer at y = count*69 (483 for seven) leaves a
            // margin below the last panel.
            if (minerList.Count > 6)
            {
                panel1.Padding = new Padding(5);
                Panel spacer = new Panel();
                spacer.Size = new Size(5, 5);
                spacer.Location = new Point(5, minerList.Count * (64 + 5));
                poolPanel.Controls.Add(spacer);
            }
        }
        private void minerClick(int number)
        {
            if (activeMiner != null)
            {
                activeMiner.setActive(false);
            }
            // Clicking the selected miner again deselects it and stops polling; ewbfApi is set
            // here because it was created when this miner became active.
            if (activeMiner == miners[number])
            {
                activeMiner = null;
                mainLabel.BringToFront();
                ewbfApi.stop();
                return;
            }
            activeMiner = miners[number];
            activeMiner.setActive(true);
            this.ewbfList.BringToFront();
            viewStatsOnSite.BringToFront();
            // Each selection creates a fresh EwbfApi bound to the list and that miner's API
            // address.
            ewbfApi = new EwbfApi(this.ewbfList, activeMiner.apiAddress);
        }
        /// <summary>
        /// miners is null afterwards, so startMining must run again before minerClick or stopMining
        /// is called.
        /// </summary>
        public void stopMining()
        {
            for (int i = 0; i < miners.Count; i++)
            {
                miners[i].stop();
            }
            miners = null;
            if (ewbfApi != null)
            {
                ewbfApi.stop();
            }
            ewbfApi = null;
            activeMiner = null;
            // Disposing a control removes it from its parent, so the loop walks backwards to keep
            // the remaining indices valid. The spacer is disposed too.
            for (int i = poolPanel.Controls.Count - 1; i >= 0; i--)
            {
                poolPanel.Controls[i].Dispose();
            }
            poolPanel.Controls.Clear();
        }

        public delegate void MinerClick(int number);

        public void appTick()
        {
            // Polling runs only while a miner is selected.
            if (ewbfApi != null)
            {
                ewbfApi.getApiData();
            }
        }

        private void viewStatsOnSite_Click(object sender, EventArgs e)
        {
            if (activeMiner != null)
            {
                // Opens the miner's site page through the shell.
                Process.Start(activeMiner.getSiteMinerPage());
            }
        }
    }
}

/*
 * Builds the main window and runs its startup in two asynchronous stages. Load starts ProgramData,
 * whose callback appConfigComplete builds the header and starts AppApi, and that callback
 * appApiComplete creates the pages, enables the header, starts the timer and may autostart mining.
 * The content panel holds one page at a time, swapped by showPage. miningPage also serves as the
 * mining state: it is non-null only while mining, and the mining button, getStartPage, the timer
 * and closing all branch on it. formPosition is refreshed on every move or resize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ui
{
    /// <summary>
    /// The main window. Shows the preloader while ProgramData gets fonts, config and miners, then
    /// the pool data from AppApi, then the start page under a header with the logo and the
    /// Wallets, Settings and Start/Stop mining buttons.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Callback shapes handed to the loaders and pages, so they can report back into this form.
        /// </summary>
        public delegate void AppApiComplete(bool ok);
        public delegate void AppConfigComplete(bool ok);
        public delegate void GetStartPage();

        /// <summary>
        /// Left, top, width and height of the main window, to centre dialogs on it.
        /// </summary>
        public static int[] formPosition = new int[4];

        /// <summary>
        /// Holds the pool data once it has loaded. The Wallets button and appApiComplete read
        /// appApi.appData.coins from it.
        /// </summary>
        AppApi appApi;
        StartPage startPage;
        settings settingsPage;
        /// <summary>
        /// Non-null only between startMining and stopMining. stopMining disposes it and sets it
        /// back to null.
        /// </summary>
        MiningPage miningPage;

        private Panel header;
        private Panel content;
        private PictureBox logo;
        private cButton walletsButton;
        private cButton settingsButton;
        private cButton miningButton;
        private Timer timer;

        public Form1()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(760, 472);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mining pool";
            content = new Panel();
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Preloader preloader = new Preloader();
            preloader.Dock = DockStyle.Fill;
            content.Controls.Add(preloader);

            LocationChanged += new EventHandler(form_Moved);
            SizeChanged += new EventHandler(form_Moved);
            Load += new EventHandler(form_Load);
            FormClosing += new FormClosingEventHandler(form_Closing);
            // Fills formPosition once before any move or resize event fires, so dialogs opened
            // early still have a position to centre on.
            form_Moved(null, null);
            this.ResumeLayout(false);
        }

        private void form_Load(object sender, EventArgs e)
        {
            new ProgramData(appConfigComplete);
        }

        private void form_Moved(object sender, EventArgs e)
        {
            formPosition = new int[] { Left, Top, Width, Height };
        }

        /// <summary>
        /// Fonts, config and miners are ready: the header can be built and the pool data asked.
        /// Without them the page says so, in the window's own font.
        /// </summary>
        void appConfigComplete(bool ok)
        {
            if (!ok)
            {
                showError("The program files could not be loaded.", Font.FontFamily);
                return;
            }
            // The Mono font refresh has to run after ProgramData has filled Program.font and
            // before any control below uses that font. createHeader comes before AppApi so that
            // appApiComplete finds the header and timer already built.
            MonoFonts.refresh(Program.font);
            createHeader();
            appApi = new AppApi(appApiComplete);
        }

        void appApiComplete(bool ok)
        {
            if (!ok)
            {
                // Here the config has loaded, so the error can use the program's own font family.
                showError("The pool data could not be loaded.", Program.font.Families[0]);
                return;
            }
            // MiningConfig.getMinerData looks coins up in this list, so it is filled before any
            // mining starts, the autostart below included.
            Program.miningConfig.coins = appApi.appData.coins;
            startPage = new StartPage(appApi.appData.coins);
            settingsPage = new settings(getStartPage);
            showPage(startPage);
            // createHeader leaves the header disabled. Enabling it only now keeps the buttons from
            // reaching appApi.appData, startPage or settingsPage before they exist.
            header.Enabled = true;
            timer.Start();
            if (Program.settingsData.data.program.autostartMining)
            {
                startMining();
            }
        }

        void showError(string text, FontFamily family)
        {
            Label error = new Label();
            error.Dock = DockStyle.Fill;
            error.TextAlign = ContentAlignment.MiddleCenter;
            error.Font = new Font(family, 14f, FontStyle.Bold);
            error.Text = text;
            showPage(error);
        }

        /// <summary>
        /// A Wallets page is built anew on each visit, so the one it replaces is disposed of.
        /// </summary>
        void showPage(Control page)
        {
            page.Dock = DockStyle.Fill;
            // Controls.Clear only removes the old page. The start, settings and mining pages stay
            // alive this way and can be shown again.
            Control old = content.Controls.Count > 0 ? content.Controls[0] : null;
            content.Controls.Clear();
            content.Controls.Add(page);
            if (old is WalletsPage)
            {
                old.Dispose();
            }
        }

        void getStartPage()
        {
            // Leaving the Wallets or Settings page returns to the mining page while mining,
            // otherwise to the start page.
            showPage(miningPage != null ? (Control)miningPage : startPage);
        }

        private void logo_Click(object sender, EventArgs e)
        {
            Program.gotoHomePage();
        }

        private void walletsButton_Click(object sender, EventArgs e)
        {
            showPage(new WalletsPage(getStartPage, appApi.appData.coins));
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            settingsPage.setSettingsData();
            showPage(settingsPage);
        }

        private void miningButton_Click(object sender, EventArgs e)
        {
            if (miningPage == null)
            {
                startMining();
            }
            else
            {
                // stopMining disposes the mining page, so the start page is shown in its place.
                stopMining();
                showPage(startPage);
            }
        }

        /// <summary>
        /// Mines on the GPUs for the coins whose cards hold an address.
        /// </summary>
        void startMining()
        {
            Dictionary<string, string> address = startPage.getMiningAddress();
            // getMiningAddress is empty when no card holds an address. Mining then does not start,
            // and miningPage stays null.
            if (address.Count == 0)
            {
                MessageBox.Show("Choose an address for a pool first.");
                return;
            }
            miningPage = new MiningPage();
            miningPage.startMining(address, true);
            miningButton.setText("Stop mining");
            showPage(miningPage);
        }

        void stopMining()
        {
            // Mining is stopped before the page is disposed. Setting the field to null then makes
            // the timer and the button treat mining as off.
            miningPage.stopMining();
            miningPage.Dispose();
            miningPage = null;
            miningButton.setText("Start mining");
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (miningPage != null)
            {
                // Runs every 5000 ms, and only while mining.
                miningPage.appTick();
            }
        }

        private void form_Closing(object sender, FormClosingEventArgs e)
        {
            // Each step is guarded because the window can close before startup ends, while appApi,
            // miningPage or settingsData may still be null.
            if (appApi != null)
            {
                appApi.stop();
            }
            if (miningPage != null)
            {
                stopMining();
            }
            if (Program.settingsData != null)
            {
                // Saved on every close. Address dialogs edit the lists inside settingsData
                // directly, so their changes are written here too.
                Program.settingsData.save();
            }
        }

        void createHeader()
        {
            // Called once, from appConfigComplete. The header is added to the form only after the
            // config has loaded.
            this.header = new Panel();
            this.logo = new PictureBox();
            this.walletsButton = new cButton();
            this.settingsButton = new cButton();
            this.miningButton = new cButton();
            this.timer = new Timer();
            // 
            // header
            // 
            this.header.Controls.Add(this.logo);
            this.header.Controls.Add(this.walletsButton);
            this.header.Controls.Add(this.settingsButton);
            this.header.Controls.Add(this.miningButton);
            this.header.Dock = DockStyle.Top;
            this.header.Enabled = false;
            this.header.Size = new Size(760, 50);
            // 
            // logo
            // 
            this.logo.Cursor = Cursors.Hand;
            this.logo.Image = Properties.Resources.logo;
            this.logo.Location = new Point(10, 5);
            this.logo.Size = new Size(160, 40);
            this.logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logo.Click += new EventHandler(this.logo_Click);
            // 
            // walletsButton
            // 
            this.walletsButton.BackColor = Color.FromArgb(0, 211, 193);
            this.walletsButton.Cursor = Cursors.Hand;
            this.walletsButton.Location = new Point(370, 12);
            this.walletsButton.Padding = new Padding(1);
            this.walletsButton.Size = new Size(120, 26);
            this.walletsButton.setText("Wallets");
            this.walletsButton.Click += new EventHandler(this.walletsButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.BackColor = Color.FromArgb(0, 211, 193);
            this.settingsButton.Cursor = Cursors.Hand;
            this.settingsButton.Location = new Point(500, 12);
            this.settingsButton.Padding = new Padding(1);
            this.settingsButton.Size = new Size(120, 26);
            this.settingsButton.setText("Settings");
            this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
            // 
            // miningButton
            // 
            this.miningButton.BackColor = Color.FromArgb(0, 211, 193);
            this.miningButton.Cursor = Cursors.Hand;
            this.miningButton.Location = new Point(630, 12);
            this.miningButton.Padding = new Padding(1);
            this.miningButton.Size = new Size(120, 26);
            this.miningButton.setText("Start mining");
            this.miningButton.Click += new EventHandler(this.miningButton_Click);
            // 
            // timer
            // 
            this.timer.Interval = 5000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // Form1
            // 
            this.header.Scale(new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F));
            this.Controls.Add(this.header);
        }
    }
}

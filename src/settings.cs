/*
 * Lets the user edit program settings in a WinForms control. Widgets are filled from a
 * ProgramSettings object, and Save builds a fresh ProgramSettings from the widget state and
 * assigns it to Program.settingsData.data.program. The constructor builds the designer layout,
 * replaces fonts and captions at runtime, then loads the stored settings. Two groups of custom
 * checkboxes act as single-choice groups through click handlers that uncheck their siblings. Reset
 * reloads the stored settings, Set default loads getDefaultSettings(), and Save, Cancel and the
 * left arrow all finish by invoking the callback.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace ui {
    public class settings : UserControl {

        /// <summary>
        /// Delegate invoked after Save stores data and on Cancel or arrow click; this control calls
        /// nothing else on its owner.
        /// </summary>
        Form1.GetStartPage callback;

        /* --- PUBLIC --- */

        public settings(Form1.GetStartPage callback) {
            // Must run first: it creates every widget the lines below touch, so moving it later
            // would throw NullReferenceException.
            InitializeComponent();

            this.callback = callback;

            /* WIDGETS FONTS */

            this.h1.Font = new Font(Program.font.Families[0], 14f, FontStyle.Bold);

            /* WIDGETS DATA */

            // Default region
            serverLocationUS.setData(true, false, "USA");
            serverLocationEU.setData(true, false, "Europe");
            serverLocationAS.setData(true, false, "Asia");

            /* FONTS */
            Font fontRegular = new Font(Program.font.Families[0], 12f);
            // One runtime Font instance is shared by these labels and text boxes, replacing the
            // designer's Microsoft Sans Serif fonts.
            this.workerNamePrefix.Font = fontRegular;
            this.workerNamePrefixCpuLabel.Font = fontRegular;
            this.workerNamePrefixNvidiaLabel.Font = fontRegular;
            this.workerNamePrefixAmdLabel.Font = fontRegular;
            this.workerNamePrefixCpu.Font = fontRegular;
            this.workerNamePrefixNvidia.Font = fontRegular;
            this.workerNamePrefixAmd.Font = fontRegular;

            this.defaultRegion.Font = fontRegular;

            this.cardTempLimitLabel.Font = fontRegular;
            this.cardTempLimitValue.Font = new Font(Program.font.Families[0], 12f, FontStyle.Bold);
            this.deg.Font = fontRegular;

            autostartMining.setData(false, false, "Autostart mining");
            minerDefFee.setData(false, false, "Miner def fee");

            this.nvidiaEquihashMiner.Font = fontRegular;
            nvidiaEquihashMinerEWBF.setData(true, false, "EWBF");
            nvidiaEquihashMinerDSTM.setData(true, false, "DSTM");
            nvidiaEquihashMinerBminer.setData(true, false, "Bminer");

            this.save.setText("Save");
            this.reset.setText("Reset changes");
            this.setDefault.setText("Set default");
            this.cancel.setText("Cancel");

            // Runs last so stored values overwrite designer defaults such as the track bar's 70.
            setSettingsData();

        }

        /// <summary>
        /// Re-reads Program.settingsData.data.program on every call, so the owner can refresh the
        /// widgets after the stored settings change or after a Cancel left edits in place.
        /// </summary>
        public void setSettingsData() {
            ProgramSettings data = Program.settingsData.data.program;
            setSettingsData(data);
        }

        /* --- PRIVATE --- */

        /* EVENTS */

        // Click on 'serverLocationAS'
        private void serverLocationAS_Click(object sender, EventArgs e) {
            // Clicking an already-checked region does nothing, so the user cannot clear the group;
            // exactly one region stays selected once any is.
            if (serverLocationAS.isChecked() == false) {
                this.serverLocationUS.setChecked(false);
                this.serverLocationEU.setChecked(false);
                this.serverLocationAS.setChecked(true);
            }
        }

        // Click on 'serverLocationEU'
        private void serverLocationEU_Click(object sender, EventArgs e) {
            if (serverLocationEU.isChecked() == false) {
                this.serverLocationUS.setChecked(false);
                this.serverLocationEU.setChecked(true);
                this.serverLocationAS.setChecked(false);
            }
        }

        // Click on 'serverLocationUS'
        private void serverLocationUS_Click(object sender, EventArgs e) {
            if (serverLocationUS.isChecked() == false) {
                this.serverLocationUS.setChecked(true);
                this.serverLocationEU.setChecked(false);
                this.serverLocationAS.setChecked(false);
            }
        }

        // Click 'minerDefFee'
        private void minerDefFee_Click(object sender, EventArgs e) {
            // Plain toggle: unlike the region and miner groups, this checkbox is independent of
            // the others.
            if (minerDefFee.isChecked() == false) {
                minerDefFee.setChecked(true);
            }
            else {
                minerDefFee.setChecked(false);
            }
        }

        // Value change 'TrackBar'
        private void trackBar_ValueChanged(object sender, EventArgs e) {
            // The track bar range is 60 to 90 (set in InitializeComponent), so the label shows
            // only values in that range.
            this.cardTempLimitValue.Text = trackBar.Value.ToString();
        }

        // Click on 'nvidiaEquihashMinerBminer'
        private void nvidiaEquihashMinerBminer_Click(object sender, EventArgs e) {
            // Same single-choice rule as the region group. These three widgets are disabled and
            // hidden in the designer, yet their state still round-trips through setSettingsData
            // and save_Click.
            if (nvidiaEquihashMinerBminer.isChecked() == false) {
                nvidiaEquihashMinerEWBF.setChecked(false);
                nvidiaEquihashMinerDSTM.setChecked(false);
                nvidiaEquihashMinerBminer.setChecked(true);
            }
        }

        // Click on 'nvidiaEquihashMinerDSTM'
        private void nvidiaEquihashMinerDSTM_Click(object sender, EventArgs e) {
            if (nvidiaEquihashMinerDSTM.isChecked() == false) {
                nvidiaEquihashMinerEWBF.setChecked(false);
                nvidiaEquihashMinerDSTM.setChecked(true);
                nvidiaEquihashMinerBminer.setChecked(false);
            }
        }

        // Click on 'nvidiaEquihashMinerEWBF'
        private void nvidiaEquihashMinerEWBF_Click(object sender, EventArgs e) {
            if (nvidiaEquihashMinerEWBF.isChecked() == false) {
                nvidiaEquihashMinerEWBF.setChecked(true);
                nvidiaEquihashMinerDSTM.setChecked(false);
                nvidiaEquihashMinerBminer.setChecked(false);
            }
        }

        // Click on 'save'
        private void save_Click(object sender, EventArgs e) {
            // Starts from a new object, so any field not assigned below keeps the ProgramSettings
            // default; if no region or miner is checked, defaultRegion or nvidiaEquihashMiner is
            // left unassigned here.
            ProgramSettings data = new ProgramSettings();

            // Default region
                 if (serverLocationUS.isChecked()) { data.defaultRegion = "us"; }
            else if (serverLocationEU.isChecked()) { data.defaultRegion = "eu"; }
            else if (serverLocationAS.isChecked()) { data.defaultRegion = "as"; }

            // Card temp limit
            data.gpuTempLimit = trackBar.Value;

            // Autostart mining
            if (autostartMining.isChecked()) { data.autostartMining = true; }
            else { data.autostartMining = false; }

            // Miner fee
            if (minerDefFee.isChecked()) { data.minerDefFee = true; }
            else { data.minerDefFee = false; }

            // NVIDIA equihash miner
                 if (nvidiaEquihashMinerEWBF.isChecked()) { data.nvidiaEquihashMiner = "ewbf"; }
            else if (nvidiaEquihashMinerDSTM.isChecked()) { data.nvidiaEquihashMiner = "dstm"; }
            else if (nvidiaEquihashMinerBminer.isChecked()) { data.nvidiaEquihashMiner = "bminer"; }

            // Worker name prefix
            string cpu = workerNamePrefixCpu.Text;
            string nv = workerNamePrefixNvidia.Text;
            string amd = workerNamePrefixAmd.Text;

            // Prefix by default
            if (cpu == null || cpu.Length == 0) { cpu = Properties.Settings.Default["wncpupx"].ToString(); }
            // Empty or duplicate prefixes fall back to the application defaults, compared
            // case-sensitively and in order. Example: cpu "rig", nvidia "rig", amd "" gives nvidia
            // = wnnvidiapx default and amd = wnamdpx default; amd is compared against nv after
            // nv's replacement.
            if (nv == null || nv.Length == 0 || nv == cpu) { nv = Properties.Settings.Default["wnnvidiapx"].ToString(); }
            if (amd == null || amd.Length == 0 || amd == cpu || amd == nv) { amd = Properties.Settings.Default["wnamdpx"].ToString(); }

            data.wncpupx = cpu;
            data.wnnvidiapx = nv;
            data.wnamdpx = amd;

            // Save data
            Program.settingsData.data.program = data;

            // Called only after the new settings object is assigned, so the owner sees the updated
            // data.
            this.callback();

        }

        // Click on 'reset'
        private void reset_Click(object sender, EventArgs e) {
            // Discards unsaved edits by reloading the stored settings; nothing is written.
            ProgramSettings data = Program.settingsData.data.program;
            setSettingsData(data);
        }

        // Click on 'setDefault'
        private void setDefault_Click(object sender, EventArgs e) {
            // Only fills the widgets with defaults; stored settings stay unchanged until Save.
            ProgramSettings data = Program.settingsData.getDefaultSettings();
            setSettingsData(data);
        }

        // Click on 'cancel'
        private void cancel_Click(object sender, EventArgs e) {
            // Stored data is untouched, and edited widget values remain in the controls until
            // setSettingsData runs again.
            this.callback();
        }

        private void setSettingsData(ProgramSettings data) {

            // One array is reused for both groups; an unrecognized string leaves all three of that
            // group unchecked.
            bool[] checks = new bool[3];
            for (int i=0; i<3; i++) { checks[i]=false; }

            // serverLocation
            string v = data.defaultRegion;
                 if (v == "us") { checks[0]=true; }
            else if (v == "eu") { checks[1]=true; }
            else if (v == "as") { checks[2]=true; }

            // Worker name prefix
            this.workerNamePrefixCpu.Text = data.wncpupx;
            this.workerNamePrefixNvidia.Text = data.wnnvidiapx;
            this.workerNamePrefixAmd.Text = data.wnamdpx;

            // Set server location
            this.serverLocationUS.setChecked(checks[0]);
            this.serverLocationEU.setChecked(checks[1]);
            this.serverLocationAS.setChecked(checks[2]);

            // Set autostart mining
            this.autostartMining.setChecked(data.autostartMining);

            // Set miner fee
            this.minerDefFee.setChecked(data.minerDefFee);

            // Track bar
            this.trackBar.Value = data.gpuTempLimit;
            // Set explicitly because ValueChanged does not fire when the new value equals the
            // current one. Assigning trackBar.Value outside 60..90 throws
            // ArgumentOutOfRangeException, so gpuTempLimit must be in that range.
            this.cardTempLimitValue.Text = Convert.ToString(data.gpuTempLimit);

            /* ----- */

            for (int i=0; i<3; i++) { checks[i]=false; }

            // Nvidia equihash miner
            v = data.nvidiaEquihashMiner;
                 // checks was cleared just above, so region flags cannot leak into the miner
                 // group.
                 if (v == "ewbf") { checks[0]=true; }
            else if (v == "dstm") { checks[1]=true; }
            else if (v == "bminer") { checks[2]=true; }

            this.nvidiaEquihashMinerEWBF.setChecked(checks[0]);
            this.nvidiaEquihashMinerDSTM.setChecked(checks[1]);
            this.nvidiaEquihashMinerBminer.setChecked(checks[2]);

        }

        // Hover over 'arrowLeft'
        private void arrowLeft_MouseEnter(object sender, EventArgs e) {
            // Hover swaps to the highlighted arrow image; the arrow's Click is wired to
            // cancel_Click in InitializeComponent.
            this.arrowLeft.Image = Properties.Resources.arrowLeft1;
        }

        // Mouse leaves 'arrowLeft'
        private void arrowLeft_MouseLeave(object sender, EventArgs e) {
            this.arrowLeft.Image = Properties.Resources.arrowLeft0;
        }

        // Click on 'autostartMining'
        private void autostartMining_Click(object sender, EventArgs e) {
            if (autostartMining.isChecked() == false) {
                autostartMining.setChecked(true);
            }
            else {
                autostartMining.setChecked(false);
            }
        }

        // Validating worker name prefix
        private void workerNamePrefixCpu_KeyPress(object sender, KeyPressEventArgs e) {
            // Shared KeyPress filter for all three prefix boxes: it allows Backspace and single
            // ASCII letters or digits. For example, 'a' and '7' pass, while '-' and ' ' are
            // swallowed by setting Handled.
            string v = e.KeyChar.ToString();

            Regex reg = new Regex("^([0-9A-Za-z]+)$");

            // Backspace is itself a control character, so it is tested before the Char.IsControl
            // rejection below.
            if (e.KeyChar == (char)Keys.Back) {
                e.Handled = false;
            }
            else {
                if (Char.IsControl(e.KeyChar) || reg.IsMatch(v) == false) {
                    e.Handled = true;
                }
            }
        }

        /* --- DESIGNER --- */

        private IContainer components = null;

        /// <summary>
        /// Standard designer disposal of components, followed by the base control's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout: creates and positions widgets, sets the track bar to 60..90 with
        /// value 70, limits prefix boxes to 10 characters, and wires all event handlers. Several
        /// fonts and captions set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent() {
            this.h1 = new Label();
            this.defaultRegion = new Label();
            this.cardTempLimitLabel = new Label();
            this.cardTempLimitValue = new Label();
            this.deg = new Label();
            this.trackBar = new TrackBar();
            this.nvidiaEquihashMiner = new Label();
            this.arrowLeft = new PictureBox();
            this.workerNamePrefix = new Label();
            this.workerNamePrefixCpuLabel = new Label();
            this.workerNamePrefixNvidia = new TextBox();
            this.workerNamePrefixNvidiaLabel = new Label();
            this.workerNamePrefixAmd = new TextBox();
            this.workerNamePrefixAmdLabel = new Label();
            this.workerNamePrefixCpu = new TextBox();
            this.autostartMining = new checkbox();
            this.cancel = new cButton();
            this.setDefault = new cButton();
            this.reset = new cButton();
            this.save = new cButton();
            this.nvidiaEquihashMinerDSTM = new checkbox();
            this.nvidiaEquihashMinerBminer = new checkbox();
            this.nvidiaEquihashMinerEWBF = new checkbox();
            this.minerDefFee = new checkbox();
            this.serverLocationAS = new checkbox();
            this.serverLocationEU = new checkbox();
            this.serverLocationUS = new checkbox();
            ((ISupportInitialize)(this.trackBar)).BeginInit();
            ((ISupportInitialize)(this.arrowLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // h1
            // 
            this.h1.Dock = DockStyle.Top;
            this.h1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.h1.ForeColor = Color.FromArgb(51, 51, 51);
            this.h1.Location = new Point(0, 0);
            this.h1.Margin = new Padding(0);
            this.h1.Name = "h1";
            this.h1.Size = new Size(760, 30);
            this.h1.TabIndex = 1;
            this.h1.Text = "Settings";
            this.h1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // defaultRegion
            // 
            this.defaultRegion.AutoSize = true;
            this.defaultRegion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.defaultRegion.Location = new Point(10, 110);
            this.defaultRegion.Margin = new Padding(0);
            this.defaultRegion.Name = "defaultRegion";
            this.defaultRegion.Size = new Size(113, 20);
            this.defaultRegion.TabIndex = 4;
            this.defaultRegion.Text = "Default region:";
            // 
            // cardTempLimitLabel
            // 
            this.cardTempLimitLabel.AutoSize = true;
            this.cardTempLimitLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cardTempLimitLabel.Location = new Point(10, 145);
            this.cardTempLimitLabel.Margin = new Padding(0);
            this.cardTempLimitLabel.Name = "cardTempLimitLabel";
            this.cardTempLimitLabel.Size = new Size(161, 20);
            this.cardTempLimitLabel.TabIndex = 7;
            this.cardTempLimitLabel.Text = "GPU tmperature limit:";
            // 
            // cardTempLimitValue
            // 
            this.cardTempLimitValue.AutoSize = true;
            this.cardTempLimitValue.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.cardTempLimitValue.Location = new Point(171, 145);
            this.cardTempLimitValue.Margin = new Padding(0);
            this.cardTempLimitValue.Name = "cardTempLimitValue";
            this.cardTempLimitValue.Size = new Size(27, 20);
            this.cardTempLimitValue.TabIndex = 8;
            this.cardTempLimitValue.Text = "70";
            // 
            // deg
            // 
            this.deg.AutoSize = true;
            this.deg.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.deg.Location = new Point(200, 145);
            this.deg.Margin = new Padding(0);
            this.deg.Name = "deg";
            this.deg.Size = new Size(25, 20);
            this.deg.TabIndex = 9;
            this.deg.Text = "°C";
            // 
            // trackBar
            // 
            this.trackBar.Location = new Point(228, 145);
            this.trackBar.Margin = new Padding(0);
            this.trackBar.Maximum = 90;
            this.trackBar.Minimum = 60;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new Size(530, 45);
            this.trackBar.TabIndex = 10;
            this.trackBar.Value = 70;
            this.trackBar.ValueChanged += new EventHandler(this.trackBar_ValueChanged);
            // 
            // nvidiaEquihashMiner
            // 
            this.nvidiaEquihashMiner.AutoSize = true;
            this.nvidiaEquihashMiner.Enabled = false;
            this.nvidiaEquihashMiner.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.nvidiaEquihashMiner.Location = new Point(10, 215);
            this.nvidiaEquihashMiner.Margin = new Padding(0);
            this.nvidiaEquihashMiner.Name = "nvidiaEquihashMiner";
            this.nvidiaEquihashMiner.Size = new Size(180, 20);
            this.nvidiaEquihashMiner.TabIndex = 14;
            this.nvidiaEquihashMiner.Text = "NVIDIA equihash miner:";
            this.nvidiaEquihashMiner.Visible = false;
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
            this.arrowLeft.TabIndex = 19;
            this.arrowLeft.TabStop = false;
            this.arrowLeft.Click += new EventHandler(this.cancel_Click);
            this.arrowLeft.MouseEnter += new EventHandler(this.arrowLeft_MouseEnter);
            this.arrowLeft.MouseLeave += new EventHandler(this.arrowLeft_MouseLeave);
            // 
            // workerNamePrefix
            // 
            this.workerNamePrefix.AutoSize = true;
            this.workerNamePrefix.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefix.Location = new Point(10, 75);
            this.workerNamePrefix.Margin = new Padding(0);
            this.workerNamePrefix.Name = "workerNamePrefix";
            this.workerNamePrefix.Size = new Size(150, 20);
            this.workerNamePrefix.TabIndex = 21;
            this.workerNamePrefix.Text = "Worker name prefix:";
            // 
            // workerNamePrefixCpuLabel
            // 
            this.workerNamePrefixCpuLabel.AutoSize = true;
            this.workerNamePrefixCpuLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixCpuLabel.Location = new Point(160, 75);
            this.workerNamePrefixCpuLabel.Margin = new Padding(0);
            this.workerNamePrefixCpuLabel.Name = "workerNamePrefixCpuLabel";
            this.workerNamePrefixCpuLabel.Size = new Size(42, 20);
            this.workerNamePrefixCpuLabel.TabIndex = 22;
            this.workerNamePrefixCpuLabel.Text = "CPU";
            // 
            // workerNamePrefixNvidia
            // 
            this.workerNamePrefixNvidia.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixNvidia.ForeColor = Color.FromArgb(51, 51, 51);
            this.workerNamePrefixNvidia.Location = new Point(385, 71);
            this.workerNamePrefixNvidia.Margin = new Padding(0);
            this.workerNamePrefixNvidia.MaxLength = 10;
            this.workerNamePrefixNvidia.Name = "workerNamePrefixNvidia";
            this.workerNamePrefixNvidia.Size = new Size(100, 26);
            this.workerNamePrefixNvidia.TabIndex = 25;
            this.workerNamePrefixNvidia.KeyPress += new KeyPressEventHandler(this.workerNamePrefixCpu_KeyPress);
            // 
            // workerNamePrefixNvidiaLabel
            // 
            this.workerNamePrefixNvidiaLabel.AutoSize = true;
            this.workerNamePrefixNvidiaLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixNvidiaLabel.Location = new Point(318, 75);
            this.workerNamePrefixNvidiaLabel.Margin = new Padding(0);
            this.workerNamePrefixNvidiaLabel.Name = "workerNamePrefixNvidiaLabel";
            this.workerNamePrefixNvidiaLabel.Size = new Size(64, 20);
            this.workerNamePrefixNvidiaLabel.TabIndex = 24;
            this.workerNamePrefixNvidiaLabel.Text = "NVIDIA";
            // 
            // workerNamePrefixAmd
            // 
            this.workerNamePrefixAmd.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixAmd.ForeColor = Color.FromArgb(51, 51, 51);
            this.workerNamePrefixAmd.Location = new Point(542, 71);
            this.workerNamePrefixAmd.Margin = new Padding(0);
            this.workerNamePrefixAmd.MaxLength = 10;
            this.workerNamePrefixAmd.Name = "workerNamePrefixAmd";
            this.workerNamePrefixAmd.Size = new Size(100, 26);
            this.workerNamePrefixAmd.TabIndex = 27;
            this.workerNamePrefixAmd.KeyPress += new KeyPressEventHandler(this.workerNamePrefixCpu_KeyPress);
            // 
            // workerNamePrefixAmdLabel
            // 
            this.workerNamePrefixAmdLabel.AutoSize = true;
            this.workerNamePrefixAmdLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixAmdLabel.Location = new Point(496, 75);
            this.workerNamePrefixAmdLabel.Margin = new Padding(0);
            this.workerNamePrefixAmdLabel.Name = "workerNamePrefixAmdLabel";
            this.workerNamePrefixAmdLabel.Size = new Size(45, 20);
            this.workerNamePrefixAmdLabel.TabIndex = 26;
            this.workerNamePrefixAmdLabel.Text = "AMD";
            // 
            // workerNamePrefixCpu
            // 
            this.workerNamePrefixCpu.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.workerNamePrefixCpu.ForeColor = Color.FromArgb(51, 51, 51);
            this.workerNamePrefixCpu.Location = new Point(205, 71);
            this.workerNamePrefixCpu.Margin = new Padding(0);
            this.workerNamePrefixCpu.MaxLength = 10;
            this.workerNamePrefixCpu.Name = "workerNamePrefixCpu";
            this.workerNamePrefixCpu.Size = new Size(100, 26);
            this.workerNamePrefixCpu.TabIndex = 23;
            this.workerNamePrefixCpu.KeyPress += new KeyPressEventHandler(this.workerNamePrefixCpu_KeyPress);
            // 
            // autostartMining
            // 
            this.autostartMining.BackColor = Color.White;
            this.autostartMining.ForeColor = Color.FromArgb(51, 51, 51);
            this.autostartMining.Location = new Point(15, 40);
            this.autostartMining.Name = "autostartMining";
            this.autostartMining.Size = new Size(140, 20);
            this.autostartMining.TabIndex = 20;
            this.autostartMining.Click += new EventHandler(this.autostartMining_Click);
            // 
            // cancel
            // 
            this.cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancel.BackColor = Color.FromArgb(0, 211, 193);
            this.cancel.Cursor = Cursors.Hand;
            this.cancel.Location = new Point(400, 385);
            this.cancel.Margin = new Padding(0);
            this.cancel.Name = "cancel";
            this.cancel.Padding = new Padding(1);
            this.cancel.Size = new Size(120, 26);
            this.cancel.TabIndex = 18;
            this.cancel.Click += new EventHandler(this.cancel_Click);
            // 
            // setDefault
            // 
            this.setDefault.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.setDefault.BackColor = Color.FromArgb(0, 211, 193);
            this.setDefault.Cursor = Cursors.Hand;
            this.setDefault.Location = new Point(270, 385);
            this.setDefault.Margin = new Padding(0);
            this.setDefault.Name = "setDefault";
            this.setDefault.Padding = new Padding(1);
            this.setDefault.Size = new Size(120, 26);
            this.setDefault.TabIndex = 17;
            this.setDefault.Click += new EventHandler(this.setDefault_Click);
            // 
            // reset
            // 
            this.reset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.reset.BackColor = Color.FromArgb(0, 211, 193);
            this.reset.Cursor = Cursors.Hand;
            this.reset.Location = new Point(140, 385);
            this.reset.Margin = new Padding(0);
            this.reset.Name = "reset";
            this.reset.Padding = new Padding(1);
            this.reset.Size = new Size(120, 26);
            this.reset.TabIndex = 16;
            this.reset.Click += new EventHandler(this.reset_Click);
            // 
            // save
            // 
            this.save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.save.BackColor = Color.FromArgb(0, 211, 193);
            this.save.Cursor = Cursors.Hand;
            this.save.Location = new Point(10, 385);
            this.save.Margin = new Padding(0);
            this.save.Name = "save";
            this.save.Padding = new Padding(1);
            this.save.Size = new Size(120, 26);
            this.save.TabIndex = 15;
            this.save.Click += new EventHandler(this.save_Click);
            // 
            // nvidiaEquihashMinerDSTM
            // 
            this.nvidiaEquihashMinerDSTM.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.nvidiaEquihashMinerDSTM.BackColor = Color.White;
            this.nvidiaEquihashMinerDSTM.Enabled = false;
            this.nvidiaEquihashMinerDSTM.Location = new Point(273, 215);
            this.nvidiaEquihashMinerDSTM.Name = "nvidiaEquihashMinerDSTM";
            this.nvidiaEquihashMinerDSTM.Size = new Size(70, 20);
            this.nvidiaEquihashMinerDSTM.TabIndex = 13;
            this.nvidiaEquihashMinerDSTM.Visible = false;
            this.nvidiaEquihashMinerDSTM.Click += new EventHandler(this.nvidiaEquihashMinerDSTM_Click);
            // 
            // nvidiaEquihashMinerBminer
            // 
            this.nvidiaEquihashMinerBminer.BackColor = Color.White;
            this.nvidiaEquihashMinerBminer.Enabled = false;
            this.nvidiaEquihashMinerBminer.Location = new Point(353, 215);
            this.nvidiaEquihashMinerBminer.Name = "nvidiaEquihashMinerBminer";
            this.nvidiaEquihashMinerBminer.Size = new Size(75, 20);
            this.nvidiaEquihashMinerBminer.TabIndex = 12;
            this.nvidiaEquihashMinerBminer.Visible = false;
            this.nvidiaEquihashMinerBminer.Click += new EventHandler(this.nvidiaEquihashMinerBminer_Click);
            // 
            // nvidiaEquihashMinerEWBF
            // 
            this.nvidiaEquihashMinerEWBF.BackColor = Color.White;
            this.nvidiaEquihashMinerEWBF.Enabled = false;
            this.nvidiaEquihashMinerEWBF.ForeColor = Color.FromArgb(51, 51, 51);
            this.nvidiaEquihashMinerEWBF.Location = new Point(193, 215);
            this.nvidiaEquihashMinerEWBF.Name = "nvidiaEquihashMinerEWBF";
            this.nvidiaEquihashMinerEWBF.Size = new Size(70, 20);
            this.nvidiaEquihashMinerEWBF.TabIndex = 11;
            this.nvidiaEquihashMinerEWBF.Visible = false;
            this.nvidiaEquihashMinerEWBF.Click += new EventHandler(this.nvidiaEquihashMinerEWBF_Click);
            // 
            // minerDefFee
            // 
            this.minerDefFee.BackColor = Color.White;
            this.minerDefFee.Location = new Point(15, 180);
            this.minerDefFee.Margin = new Padding(0);
            this.minerDefFee.Name = "minerDefFee";
            this.minerDefFee.Size = new Size(120, 20);
            this.minerDefFee.TabIndex = 6;
            this.minerDefFee.Click += new EventHandler(this.minerDefFee_Click);
            // 
            // serverLocationAS
            // 
            this.serverLocationAS.BackColor = Color.White;
            this.serverLocationAS.Location = new Point(290, 110);
            this.serverLocationAS.Name = "serverLocationAS";
            this.serverLocationAS.Size = new Size(60, 20);
            this.serverLocationAS.TabIndex = 3;
            this.serverLocationAS.Click += new EventHandler(this.serverLocationAS_Click);
            // 
            // serverLocationEU
            // 
            this.serverLocationEU.BackColor = Color.White;
            this.serverLocationEU.Location = new Point(204, 110);
            this.serverLocationEU.Name = "serverLocationEU";
            this.serverLocationEU.Size = new Size(75, 20);
            this.serverLocationEU.TabIndex = 2;
            this.serverLocationEU.Click += new EventHandler(this.serverLocationEU_Click);
            // 
            // serverLocationUS
            // 
            this.serverLocationUS.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.serverLocationUS.BackColor = Color.White;
            this.serverLocationUS.ForeColor = Color.FromArgb(51, 51, 51);
            this.serverLocationUS.Location = new Point(134, 110);
            this.serverLocationUS.Name = "serverLocationUS";
            this.serverLocationUS.Size = new Size(60, 20);
            this.serverLocationUS.TabIndex = 0;
            this.serverLocationUS.Click += new EventHandler(this.serverLocationUS_Click);
            // 
            // settings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.workerNamePrefixAmd);
            this.Controls.Add(this.workerNamePrefixAmdLabel);
            this.Controls.Add(this.workerNamePrefixNvidia);
            this.Controls.Add(this.workerNamePrefixNvidiaLabel);
            this.Controls.Add(this.workerNamePrefixCpu);
            this.Controls.Add(this.workerNamePrefixCpuLabel);
            this.Controls.Add(this.workerNamePrefix);
            this.Controls.Add(this.autostartMining);
            this.Controls.Add(this.arrowLeft);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.setDefault);
            this.Controls.Add(this.reset);
            this.Controls.Add(this.save);
            this.Controls.Add(this.nvidiaEquihashMiner);
            this.Controls.Add(this.nvidiaEquihashMinerDSTM);
            this.Controls.Add(this.nvidiaEquihashMinerBminer);
            this.Controls.Add(this.nvidiaEquihashMinerEWBF);
            this.Controls.Add(this.trackBar);
            this.Controls.Add(this.deg);
            this.Controls.Add(this.cardTempLimitValue);
            this.Controls.Add(this.cardTempLimitLabel);
            this.Controls.Add(this.minerDefFee);
            this.Controls.Add(this.defaultRegion);
            this.Controls.Add(this.serverLocationAS);
            this.Controls.Add(this.serverLocationEU);
            this.Controls.Add(this.h1);
            this.Controls.Add(this.serverLocationUS);
            this.Margin = new Padding(0);
            this.Name = "settings";
            this.Size = new Size(760, 422);
            ((ISupportInitialize)(this.trackBar)).EndInit();
            ((ISupportInitialize)(this.arrowLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Widgets created in InitializeComponent; checkbox and cButton provide the setData,
        /// setChecked, isChecked and setText calls used above.
        /// </summary>
        private checkbox serverLocationUS;
        private Label h1;
        private checkbox serverLocationEU;
        private checkbox serverLocationAS;
        private Label defaultRegion;
        private checkbox minerDefFee;
        private Label cardTempLimitLabel;
        private Label cardTempLimitValue;
        private Label deg;
        private TrackBar trackBar;
        private Label nvidiaEquihashMiner;
        private checkbox nvidiaEquihashMinerDSTM;
        private checkbox nvidiaEquihashMinerBminer;
        private checkbox nvidiaEquihashMinerEWBF;
        private cButton save;
        private cButton reset;
        private cButton setDefault;
        private cButton cancel;
        private PictureBox arrowLeft;
        private checkbox autostartMining;
        private Label workerNamePrefix;
        private Label workerNamePrefixCpuLabel;
        private TextBox workerNamePrefixNvidia;
        private Label workerNamePrefixNvidiaLabel;
        private TextBox workerNamePrefixAmd;
        private Label workerNamePrefixAmdLabel;
        private TextBox workerNamePrefixCpu;

    }
}

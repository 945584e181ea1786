/*
 * Shows one running miner as a clickable tile and launches its process. The constructor fills the
 * labels from the MinerData, builds a worker name from the device type and settings, and assembles
 * the miner's command line with getMiningServer and quoteArgument. It then calls startMining,
 * which creates the CMD off the UI thread. startMiningAsync and stop share cmdLock and the stopped
 * flag, so a stop that comes first keeps the process from being created, and a later stop ends it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ui
{
    public partial class MiningPageMiner : UserControl
    {
        bool active;
        int number;
        MiningPage.MinerClick minerClick;
        public string apiAddress;
        MinerData data;
        string address;
        CMD cmd;
        bool stopped;
        readonly object cmdLock = new object();

        public MiningPageMiner(MinerData data, string address, int number, MiningPage.MinerClick minerClick)
        {
            InitializeComponent();

            this.minerClick = minerClick;
            this.data = data;
            this.address = address;
            this.number = number;
            // Each tile's API port is 40000 plus its number, so tile 3 uses port 40003; the miner
            // receives the same endpoint through --api.
            apiAddress = "127.0.0.1:" + Convert.ToString(40000 + number);

            // This overwrites the miner on the MinerData object that was passed in, so the caller
            // sees the replaced name as well.
            if(data.coin.algorithm == "equihash" && data.devices[0].type == 1)
            {
                data.miner = Program.settingsData.data.program.nvidiaEquihashMiner;
            }

            if (System.IO.File.Exists("icons/" + data.coin.symbol + ".png"))
            {
                try
                {
                    poolIcon.SizeMode = PictureBoxSizeMode.StretchImage;
                    poolIcon.Image = new Bitmap("icons/" + data.coin.symbol + ".png");
                }
                catch (Exception)
                {

                }

            }
            
            poolName.Text = data.coin.name;

            minerName.Font = new Font(Program.font.Families[0], 9f, FontStyle.Bold);
            
            string worker = "";

            // Only the first device sets the label and worker prefix, so an empty device list
            // throws here. A type outside 0–2 leaves the prefix empty, which gives a worker of "-"
            // plus the worker name.
            switch (data.devices[0].type)
            {
                case 0:
                    deviceTypeName.Text = "CPU";
                    worker = Program.settingsData.data.program.wncpupx;
                    break;

                case 1:
                    deviceTypeName.Text = "GPU NVIDIA";
                    worker = Program.settingsData.data.program.wnnvidiapx;
                    break;

                case 2:
                    deviceTypeName.Text = "GPU AMD";
                    worker = Program.settingsData.data.program.wnamdpx;
                    break;
            }
            worker += "-" + Program.settingsData.data.workerName;

            minerName.Text = "miner: " + data.miner;

            Font font = new Font(Program.font.Families[0], 9f);
            deviceTypeName.Font = font;
            minerName.Font = font;

            switch (data.miner)
            {
                case "ewbf":
                    path = "miner/ewbf/miner.exe";
                    // The server is the region match from getMiningServer plus a fixed domain
                    // suffix. User and log file name are quoted because the worker name comes from
                    // settings and may contain spaces.
                    arguments = "--server " + quoteArgument(getMiningServer(data.coin.mining_server) + ".mitera.io") + " --port " + Convert.ToString(data.coin.mining_port) +
                        " --user " + quoteArgument(address + "." + worker) + " --pass x --log 1 --logfile " + quoteArgument("ewbf." + worker + ".log") + " --cuda_devices";
                   
                    // Each device's type_number becomes its own index, so devices 0 and 2 give "
                    // --cuda_devices 0 2".
                    for (int x = 0; x < data.devices.Count; x++)
                    {
                        arguments += " " + Convert.ToString(data.devices[x].device.type_number);
                    }
                    arguments += " --api " + apiAddress + " --templimit " + Convert.ToString(Program.settingsData.data.program.gpuTempLimit);

                    if (!Program.settingsData.data.program.minerDefFee)
                    {
                        arguments += " --fee 0";
                    }

                    arguments += " --pec";
                    break;

                case "dstm":
                    
                    break;

                case "bminer":

                    break;

                case "claymore_zcash":

                    break;

                case "ccminer":

                    break;

                case "sgminer":

                    break;

                case "cpuminer-yescrypt":

                    break;
                 
            }
            startMining();
        }
        /// <summary>
        /// Returns the first server whose name starts with the default region setting, otherwise
        /// the first entry: ["eu1", "us1"] with region "us" gives "us1". An empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        string getMiningServer(List<string> servers)
        {
            for (int x = 0; x < servers.Count; x++)
            {
                if (servers[x].StartsWith(Program.settingsData.data.program.defaultRegion))
                {
                    return servers[x];
                }
            }

            return servers[0];
        }
        /// <summary>
        /// Quotes one argument by the Windows command-line parsing rules. A non-empty value without
        /// spaces or quotes passes unchanged. Anything else is wrapped in quotes, with backslashes
        /// before a quote escaped and trailing backslashes doubled so they can't escape the closing
        /// quote. Example: my dir\ becomes "my dir\\", and null or empty becomes "".
        /// </summary>
        private static string quoteArgument(string value)
        {
            if (value == null)
            {
                value = "";
            }
            if (value.Length > 0 && value.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '\r', '"' }) < 0)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // n backslashes before a quote become 2n+1: 2n literal ones plus one that
                    // escapes the quote. So a\"b turns into a\\\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        private async void startMining()
        {
            await startMiningAsync();
        }
        System.Threading.Tasks.Task<bool> startMiningAsync()
        {
            return System.Threading.Tasks.Task.Run<bool>(() =>
            {
                // Checking stopped and assigning cmd under the same lock as stop means stop either
                // sees the new cmd or has already set stopped, so no CMD is created.
                lock (cmdLock)
                {
                    if (!stopped)
                    {
                        cmd = new CMD(path, arguments);
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// Called before the worker thread has started the miner, stop keeps it from starting.
        /// </summary>
        public void stop()
        {
            lock (cmdLock)
            {
                stopped = true;
                if(cmd != null)
                {
                    cmd.stop();
                }
            }
        }

        string path = "";
        string arguments = "";

        public string getSiteMinerPage()
        {
            return "https://mitera.io/pool/" + data.coin.symbol + "/" + address;
        }

        /// <summary>
        /// The control's 2-pixel padding around the docked white panel makes the active colour show
        /// only as a border.
        /// </summary>
        public void setActive(bool flag)
        {
            active = flag;
            Color noActive = Color.FromArgb(255, 255, 255);
            if (active)
            {
                BackColor = Color.FromArgb(0, 211, 193);
            }
            else
            {
                BackColor = noActive;
            }
            panel1.BackColor = noActive;
        }
        public bool isActive()
        {
            return active;
        }

        /// <summary>
        /// Every label, the icon, the panel and the control itself route clicks here, so any part
        /// of the tile reports this tile's number.
        /// </summary>
        private void poolName_Click(object sender, EventArgs e)
        {
            minerClick(number);
        }
    }
}

/*
 * Tests how GPUs are given to coins, how MiningPage starts the miner and shows its API figures
 * while its panel is selected, how EwbfApi behaves when nothing answers, and how Form1 autostarts
 * saved mining and ends it on close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using ui;
using Xunit;

public class MiningTests
{
    static Dictionary<string, string> allCoins = new Dictionary<string, string> { { "VTC", "v1" }, { "ZEC", "t1" }, { "BTG", "g1" } };

    [Fact]
    public void The_gpus_go_to_the_first_coin_whose_algorithm_has_a_miner()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        Program.miningConfig.coins = TestEnv.Coins();

        Dictionary<string, MinerData> miners = Program.miningConfig.getMinerData(true, allCoins);
        MinerData data = Assert.Single(miners.Values);
        Assert.Equal(new object[] { "ZEC", "ewbf" }, new object[] { data.coin.symbol, data.miner });
        // Two GPUs, numbered 0 and 1, come from the NVIDIA_SMI_GPUS value "GPU A;GPU B" that
        // NewWorkDir sets.
        Assert.Equal(new[] { 1, 1 }, data.devices.ConvertAll(d => d.type));
        Assert.Equal(new[] { 0, 1 }, data.devices.ConvertAll(d => d.device.type_number));
        // Passing false for the first argument gives no miners at all.
        Assert.Empty(Program.miningConfig.getMinerData(false, allCoins));

        // An empty value means the GPU tool lists no GPUs, so the new MiningConfig built next
        // finds none to hand out.
        Environment.SetEnvironmentVariable("NVIDIA_SMI_GPUS", "");
        MiningConfig noGpus = new MiningConfig();
        noGpus.coins = Program.miningConfig.coins;
        Assert.Empty(noGpus.getMinerData(true, allCoins));
    }

    [Fact]
    public void Mining_page_runs_the_miner_and_shows_its_statistics_while_selected()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        Program.miningConfig.coins = TestEnv.Coins();
        // Passed to the miner as --templimit; the test miner then reports at most 74 degrees.
        Program.settingsData.data.program.gpuTempLimit = 75;
        MiningPage page = new MiningPage();
        page.startMining(new Dictionary<string, string> { { "BTG", "g1" } }, true);
        MiningPageMiner panel = Assert.Single(TestEnv.Get<List<MiningPageMiner>>(page, "miners"));
        TestEnv.Pump(() => TestEnv.Get<CMD>(panel, "cmd") != null);
        System.Diagnostics.Process miner = TestEnv.Get<System.Diagnostics.Process>(TestEnv.Get<CMD>(panel, "cmd"), "process");
        int pid = miner.Id;
        try
        {
            string commandLine = "";
            // Linux's /proc cmdline separates arguments with NUL bytes; the loop waits for --pec,
            // the last argument, so the whole line has been written.
            TestEnv.Pump(() => (commandLine = File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' ')).Contains("--pec"));
            // The user is the address plus "." plus the NVIDIA worker prefix and worker name: g1 +
            // "." + "1" + "-workerName".
            Assert.Contains("--server us-btg.mitera.io --port 3358 --user g1.1-workerName", commandLine);
            Assert.Contains("--cuda_devices 0 1 --api 127.0.0.1:40000 --templimit 75 --fee 0 --pec", commandLine);

            // Waits until the miner listens on its API port before asking it for statistics.
            TestEnv.Pump(() => { try { new TcpClient("127.0.0.1", 40000).Close(); return true; } catch (SocketException) { return false; } });
            ListView list = TestEnv.Get<ListView>(page, "ewbfList");
            TestEnv.Click(panel);
            // One row for each device listed in --cuda_devices.
            TestEnv.Pump(() => list.Items.Count == 2);
            Assert.Equal("1: GPU 1", list.Items[1].Text);
            // For device 1 the test miner reports min(74, 53 + seconds % 10), so at most 62.
            Assert.True(int.Parse(list.Items[1].SubItems[1].Text.Split(' ')[0]) < 75);
            // A second click deselects the panel and clears the list.
            TestEnv.Click(panel);
            Assert.Empty(list.Items);
            page.appTick();

            page.stopMining();
            TestEnv.Pump(() => miner.HasExited);
            Assert.Empty(list.Items);
        }
        finally
        {
            // Kills the miner if an assert failed, so it cannot keep port 40000 taken for later
            // tests.
            if (!miner.HasExited) miner.Kill();
        }
    }

    [Fact]
    public void Statistics_stay_as_they_are_when_the_miner_does_not_answer()
    {
        TestEnv.NewWorkDir();
        ListView list = new ListView();
        list.Items.Add("last");
        // Nothing listens on loopback port 1, so the request fails.
        EwbfApi api = new EwbfApi(list, "127.0.0.1:1");
        api.getApiData();
        // Pumps for a second so any late callback would have run before the check.
        DateTime end = DateTime.Now.AddSeconds(1);
        TestEnv.Pump(() => DateTime.Now > end);
        Assert.Equal("last", Assert.Single(list.Items.Cast<ListViewItem>()).Text);
    }

    [Fact]
    public void Main_window_starts_saved_mining_by_itself_and_ends_it_when_closed()
    {
        TestEnv.NewWorkDir();
        // Saved before Form1 exists, so the window reads autostart and a main ZEC address when it
        // loads.
        SettingsData saved = new SettingsData();
        saved.data.program.autostartMining = true;
        saved.data.wallets["ZEC"] = new List<WalletAddress> { new WalletAddress { name = "rig", address = "t1", main = true } };
        saved.save();

        Form1 form = new Form1();
        form.Show();
        TestEnv.Pump(() => TestEnv.Get<MiningPage>(form, "miningPage") != null);
        // One card for each of the three coins in pool.json.
        Assert.Equal(3, TestEnv.Get<List<MiningPool>>(TestEnv.Get<StartPage>(form, "startPage"), "pools").Count);
        MiningPageMiner panel = TestEnv.Get<List<MiningPageMiner>>(TestEnv.Get<MiningPage>(form, "miningPage"), "miners")[0];
        TestEnv.Pump(() => TestEnv.Get<CMD>(panel, "cmd") != null);
        System.Diagnostics.Process miner = TestEnv.Get<System.Diagnostics.Process>(TestEnv.Get<CMD>(panel, "cmd"), "process");

        try
        {
            // With the file deleted, the check after closing can only pass if closing the window
            // writes the settings again.
            File.Delete(SettingsData.fileName);
            form.Close();
            TestEnv.Pump(() => miner.HasExited);
            Assert.True(new SettingsData().data.program.autostartMining);
        }
        finally
        {
            if (!miner.HasExited) miner.Kill();
        }
    }
}

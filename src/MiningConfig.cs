using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ui
{
    /// <summary>
    /// Knows the machine's devices and picks which miner runs which coin on which of them.
    /// </summary>
    public class MiningConfig
    {
        /// <summary>
        /// The pool's coins, given once AppApi has them.
        /// </summary>
        public List<ApiCoin> coins = new List<ApiCoin>();

        List<MinerDevice> devices = new List<MinerDevice>();

        /// <summary>
        /// Finds the devices once: the CPU, and each NVIDIA GPU that nvidia-smi lists, numbered
        /// as listed. Without nvidia-smi there are no GPUs.
        /// </summary>
        public MiningConfig()
        {
            devices.Add(new MinerDevice(0, 0));
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("nvidia-smi", "--query-gpu=name --format=csv,noheader");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardOutput = true;
                using (Process process = Process.Start(info))
                {
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode == 0)
                    {
                        int number = 0;
                        foreach (string line in output.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (line.Trim().Length > 0)
                            {
                                devices.Add(new MinerDevice(1, number++));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// flag true mines on the GPUs, false on the CPU. For each coin in address (symbol to
        /// wallet address), appConfig.algoMiner names a miner per device type (index = type); the
        /// devices of a type go to the first coin whose algorithm has a miner for that type.
        /// </summary>
        public Dictionary<string, MinerData> getMinerData(bool flag, Dictionary<string, string> address)
        {
            Dictionary<string, MinerData> result = new Dictionary<string, MinerData>();
            List<int> types = flag ? new List<int> { 1, 2 } : new List<int> { 0 };

            foreach (string symbol in address.Keys)
            {
                ApiCoin coin = coins.Find(c => c.symbol == symbol);
                string[] miners;
                if (coin == null || !Program.appConfig.algoMiner.TryGetValue(coin.algorithm, out miners))
                {
                    continue;
                }
                foreach (int type in types.ToArray())
                {
                    List<MinerDevice> typeDevices = devices.FindAll(d => d.type == type);
                    if (type >= miners.Length || miners[type] == null || typeDevices.Count == 0)
                    {
                        continue;
                    }
                    MinerData data = new MinerData();
                    data.coin = coin;
                    data.miner = miners[type];
                    data.devices = typeDevices;
                    result[symbol + "_" + type] = data;
                    types.Remove(type);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// One miner to run: its coin, the miner's name and the devices it mines on.
    /// </summary>
    public class MinerData
    {
        public ApiCoin coin;
        public string miner;
        public List<MinerDevice> devices;
    }

    /// <summary>
    /// A device of type 0 CPU, 1 NVIDIA or 2 AMD.
    /// </summary>
    public class MinerDevice
    {
        public int type;
        public Device device;

        public MinerDevice(int type, int typeNumber)
        {
            this.type = type;
            device = new Device();
            device.type_number = typeNumber;
        }
    }

    /// <summary>
    /// The device's number among the devices of its type, as the miners count them.
    /// </summary>
    public class Device
    {
        public int type_number;
    }
}

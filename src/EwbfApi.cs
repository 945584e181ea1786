/*
 * Polls a running EWBF miner's JSON API on a pool thread and rebuilds a ListView with one row per
 * GPU from its reply. The constructor parses "host:port" and makes the first request, callers
 * repeat getApiData, and stop sets a flag so that any reply still in flight is dropped. askMiner
 * turns every connect, timeout or parse failure into null, and getApiData then returns without
 * touching the list.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using LitJson;

namespace ui
{
    /// <summary>
    /// Asks a running EWBF miner for its statistics over its TCP API and shows one row per GPU in
    /// the list. Asks at once and on each getApiData(); a miner that doesn't answer leaves the
    /// list as it is.
    /// </summary>
    public class EwbfApi
    {
        ListView list;
        string host;
        int port;
        bool stopped;

        public EwbfApi(ListView list, string apiAddress)
        {
            this.list = list;
            string[] parts = apiAddress.Split(':');
            host = parts[0];
            port = Convert.ToInt32(parts[1]);
            getApiData();
        }

        public async void getApiData()
        {
            // The await resumes on the caller's context, so when this is called from the UI thread
            // the list below is changed there and not on the pool thread.
            JsonData reply = await Task.Run(() => askMiner());
            if (reply == null || stopped)
            {
                return;
            }
            list.Items.Clear();
            JsonData result = reply["result"];
            for (int i = 0; i < result.Count; i++)
            {
                JsonData gpu = result[i];
                double speed = Convert.ToDouble(gpu["speed_sps"].ToString());
                double power = Convert.ToDouble(gpu["gpu_power_usage"].ToString());
                ListViewItem item = new ListViewItem(gpu["gpuid"] + ": " + gpu["name"]);
                item.SubItems.Add(gpu["temperature"] + " °C");
                item.SubItems.Add(power + " W");
                item.SubItems.Add(speed + " Sol/s");
                // Efficiency shows only for a positive power reading: 300 Sol/s at 150 W gives
                // "2.00 Sol/W". A zero reading leaves the cell empty instead of dividing by zero.
                item.SubItems.Add(power > 0 ? (speed / power).ToString("0.00") + " Sol/W" : "");
                item.SubItems.Add(gpu["accepted_shares"].ToString());
                item.SubItems.Add(gpu["rejected_shares"].ToString());
                list.Items.Add(item);
            }
        }

        JsonData askMiner()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // The connect gets 2000 ms, and ReceiveTimeout below limits the read the same
                    // way, so one poll never waits much longer than four seconds.
                    if (!client.ConnectAsync(host, port).Wait(2000))
                    {
                        return null;
                    }
                    client.ReceiveTimeout = 2000;
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream);
                    writer.Write("{\"id\":1, \"method\":\"getstat\"}\n");
                    writer.Flush();
                    // The reply is read as a single newline-ended JSON line. A read timeout throws
                    // and lands in the catch as null.
                    return JsonMapper.ToObject(new StreamReader(stream).ReadLine());
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void stop()
        {
            stopped = true;
            list.Items.Clear();
        }
    }
}

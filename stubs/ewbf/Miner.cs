// Stand-in for the EWBF equihash miner (miner/ewbf/miner.exe): it mines nothing. It reads --api,
// --cuda_devices and --templimit from its command line and answers EWBF's API request
// {"id":1, "method":"getstat"} on the --api address (TCP, one JSON line) with one entry per listed
// device, its figures made from the device number and the seconds it has run, its temperatures
// under the limit. Other arguments are taken and ignored. It runs until it is ended.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class Miner
{
    static void Main(string[] args)
    {
        string api = "127.0.0.1:42000";
        int tempLimit = 90;
        List<int> devices = new List<int>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--api") api = args[++i];
            else if (args[i] == "--templimit") tempLimit = int.Parse(args[++i]);
            else if (args[i] == "--cuda_devices")
                while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) devices.Add(int.Parse(args[++i]));
        }
        string[] hostPort = api.Split(':');
        TcpListener listener = new TcpListener(IPAddress.Parse(hostPort[0]), int.Parse(hostPort[1]));
        listener.Start();
        DateTime started = DateTime.UtcNow;
        while (true)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                string request = new StreamReader(stream).ReadLine();
                if (request == null || !request.Contains("getstat")) continue;
                int seconds = (int)(DateTime.UtcNow - started).TotalSeconds;
                byte[] reply = Encoding.UTF8.GetBytes(getstat(devices, seconds, tempLimit) + "\n");
                stream.Write(reply, 0, reply.Length);
            }
        }
    }

    static string getstat(List<int> devices, int seconds, int tempLimit)
    {
        StringBuilder result = new StringBuilder();
        foreach (int d in devices)
        {
            if (result.Length > 0) result.Append(",");
            result.AppendFormat(CultureInfo.InvariantCulture,
                "{{\"gpuid\":{0},\"cudaid\":{0},\"busid\":\"0000:0{0}:00.0\",\"name\":\"GPU {0}\",\"gpu_status\":2,\"solver\":0," +
                "\"temperature\":{1},\"gpu_power_usage\":{2},\"speed_sps\":{3},\"accepted_shares\":{4},\"rejected_shares\":{5}}}",
                d, Math.Min(tempLimit - 1, 50 + d * 3 + seconds % 10), 100 + d * 20 + seconds % 7,
                300 + d * 50 + seconds % 30, seconds / 10 + d, d);
        }
        return "{\"id\":1,\"method\":\"getstat\",\"error\":null,\"result\":[" + result + "]}";
    }
}

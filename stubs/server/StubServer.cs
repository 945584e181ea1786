// Stand-in for the two servers the program talks to, listening on 127.0.0.1 only:
// - the app-data host at Program.appUrl: serves the files under stubs/appdata (app_config.json,
//   icons/<SYMBOL>.png), font/<name>_W.ttf from Debian's fonts-paratype folder (<name>.ttf), and
//   miner/ewbf.zip, a zip made on request that holds the EWBF miner stand-in as miner.exe;
// - the pool API at AppApi's apiUrl (path /api/app): answers 401 with a Basic challenge, and with
//   the program's login and password the pool data in stubs/pool.json.
// Usage: mono server.exe PORT STUBS_FOLDER MINER_EXE [FONTS_FOLDER]
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;

public static class StubServer
{
    const string login = "API_LOGIN";
    const string password = "API_PASSWORD";

    static void Main(string[] args)
    {
        Start(int.Parse(args[0]), args[1], args[2], args.Length > 3 ? args[3] : "/usr/share/fonts/truetype/paratype");
        Console.WriteLine("stub server on http://127.0.0.1:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start(int port, string stubs, string minerExe, string fonts)
    {
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { answer(context, stubs, minerExe, fonts); }
                catch (Exception e) { Console.WriteLine(e.Message); }
                context.Response.Close();
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void answer(HttpListenerContext context, string stubs, string minerExe, string fonts)
    {
        string path = context.Request.Url.AbsolutePath.TrimStart('/');
        HttpListenerResponse response = context.Response;
        Console.WriteLine(context.Request.HttpMethod + " /" + path);
        byte[] body = null;
        if (path == "api/app")
        {
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + password));
            if (context.Request.Headers["Authorization"] != expected)
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"pool\"");
                return;
            }
            body = File.ReadAllBytes(Path.Combine(stubs, "pool.json"));
        }
        else if (path.StartsWith("font/") && path.EndsWith("_W.ttf"))
        {
            string file = Path.Combine(fonts, Path.GetFileName(path).Replace("_W.ttf", ".ttf"));
            body = File.Exists(file) ? File.ReadAllBytes(file) : null;
        }
        else if (path == "miner/ewbf.zip")
        {
            MemoryStream zip = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
            using (Stream entry = archive.CreateEntry("miner.exe").Open())
            {
                byte[] exe = File.ReadAllBytes(minerExe);
                entry.Write(exe, 0, exe.Length);
            }
            body = zip.ToArray();
        }
        else
        {
            string file = Path.Combine(stubs, "appdata", path);
            body = !path.Contains("..") && File.Exists(file) ? File.ReadAllBytes(file) : null;
        }
        if (body == null)
        {
            response.StatusCode = 404;
            return;
        }
        response.ContentLength64 = body.Length;
        response.OutputStream.Write(body, 0, body.Length);
    }
}

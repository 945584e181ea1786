using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LitJson;
using ui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the tests share: the stand-in server, a fresh working folder for each test, the
/// program's data loaded as ProgramData loads it, and reflection to reach the pages' parts.
/// </summary>
static class TestEnv
{
    public static readonly string Repo = findRepo();
    public static readonly int Port = startServer(Path.Combine(Repo, "stubs"), out listener);
    static System.Net.HttpListener listener;

    static string findRepo()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
        {
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return dir;
    }

    public static int startServer(string stubs, out System.Net.HttpListener server, string fonts = "/usr/share/fonts/truetype/paratype")
    {
        int port = new Random().Next(20000, 30000);
        server = StubServer.Start(port, stubs, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "miner.exe"), fonts);
        return port;
    }

    /// <summary>
    /// A new empty working folder, with the program pointed at the stand-ins, nvidia-smi's
    /// stand-in first on PATH and a WinForms context that Pump runs.
    /// </summary>
    public static string NewWorkDir(int port = 0)
    {
        string dir = Path.Combine(Path.GetTempPath(), "ui-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Environment.CurrentDirectory = dir;
        Program.appUrl = "http://127.0.0.1:" + (port == 0 ? Port : port) + "/";
        Environment.SetEnvironmentVariable("UI_API_URL", Program.appUrl + "api/app");
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo, "stubs", "tools") + ":/usr/bin:/bin");
        Environment.SetEnvironmentVariable("NVIDIA_SMI_GPUS", "GPU A;GPU B");
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        return dir;
    }

    /// <summary>
    /// Runs ProgramData in the current folder until it calls back, as the main window does.
    /// </summary>
    public static void LoadProgramData()
    {
        bool ready = false;
        new ProgramData(ok => ready = ok);
        Pump(() => ready);
        MonoFonts.refresh(Program.font);
    }

    public static List<ApiCoin> Coins()
    {
        return JsonMapper.ToObject<AppData>(File.ReadAllText(Path.Combine(Repo, "stubs", "pool.json"))).coins;
    }

    public static void Pump(Func<bool> done, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public static T Get<T>(object obj, string field)
    {
        return (T)obj.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(obj);
    }

    public static object Call(object obj, string method, params object[] args)
    {
        return obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
    }

    /// <summary>
    /// A user's click on one of the project's controls, on the child that the user clicks.
    /// </summary>
    public static void Click(Control control)
    {
        Control target = control.Controls.Count > 0 ? control.Controls[0] : control;
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
    }
}

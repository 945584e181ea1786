/*
 * Tests ProgramData and AppApi against a local HTTP server. The first test loads fonts, config and
 * the ewbf miner, then raises the miner's version in the served config and checks that the miner
 * folder is fetched again. The second checks a false result for broken config, a missing or
 * corrupt miner zip, and a missing font. The AppApi tests check the Basic login with its pool
 * coins, and a URL that gives no data.
 */
using System;
using System.IO;
using ui;
using Xunit;

public class AppDataTests
{
    [Fact]
    public void ProgramData_gets_fonts_config_and_miner_and_fetches_a_raised_miner_version_again()
    {
        // A private stubs folder lets the test rewrite app_config.json without touching the
        // repository's copy.
        string stubs = Path.Combine(Path.GetTempPath(), "ui-stubs-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(stubs, "appdata"));
        File.Copy(Path.Combine(TestEnv.Repo, "stubs", "appdata", "app_config.json"), Path.Combine(stubs, "appdata", "app_config.json"));
        System.Net.HttpListener server;
        // A second server on its own port; NewWorkDir(port) points Program.appUrl at it instead of
        // the shared one.
        int port = TestEnv.startServer(stubs, out server);
        try
        {
            TestEnv.NewWorkDir(port);
            TestEnv.LoadProgramData();

            Assert.Equal(4, Directory.GetFiles("font").Length);
            Assert.Equal("PT Sans", Program.font.Families[0].Name);
            Assert.True(File.Exists("miner/ewbf/miner.exe"));
            // The zip is removed once it has been unpacked.
            Assert.False(File.Exists("miner/ewbf.zip"));
            Assert.Equal(1, Program.settingsData.data.minerAppVersion["ewbf"]);
            Assert.Equal(new string[] { null, "ewbf", null }, Program.appConfig.algoMiner["equihash"]);

            // Saving stores version 1, so the next load has a stored version to compare with the
            // served 2.
            Program.settingsData.save();
            // A marker file; its absence later shows the folder was emptied before the new miner
            // was unpacked.
            File.WriteAllText("miner/ewbf/old.txt", "");
            string config = Path.Combine(stubs, "appdata", "app_config.json");
            // This works only while the copied config has exactly the text "version": 1; otherwise
            // Replace changes nothing and the version asserts fail.
            File.WriteAllText(config, File.ReadAllText(config).Replace("\"version\": 1", "\"version\": 2"));
            TestEnv.LoadProgramData();

            Assert.False(File.Exists("miner/ewbf/old.txt"));
            Assert.True(File.Exists("miner/ewbf/miner.exe"));
            Assert.Equal(2, Program.settingsData.data.minerAppVersion["ewbf"]);
        }
        finally
        {
            server.Close();
        }
    }

    [Fact]
    public void ProgramData_reports_false_when_the_config_a_miner_or_a_font_cannot_be_had()
    {
        string stubs = Path.Combine(Path.GetTempPath(), "ui-stubs-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(stubs, "appdata", "miner"));
        // Served as miner/bad.zip, a file that is not a zip.
        File.WriteAllText(Path.Combine(stubs, "appdata", "miner", "bad.zip"), "not a zip");
        string config = Path.Combine(stubs, "appdata", "app_config.json");
        System.Net.HttpListener server;
        // The fonts folder passed here is the stubs folder, which holds no .ttf files, so every
        // font request gets 404.
        int port = TestEnv.startServer(stubs, out server, stubs);
        try
        {
            // Truncated JSON that cannot be parsed.
            File.WriteAllText(config, "{ \"minerApp\": ");
            Assert.False(load(port, 4));
            // No gone.zip exists on the server, so the miner download gets 404.
            File.WriteAllText(config, "{ \"minerApp\": { \"gone\": { \"files\": [\"miner.exe\"], \"version\": 1 } } }");
            Assert.False(load(port, 4));
            File.WriteAllText(config, "{ \"minerApp\": { \"bad\": { \"files\": [\"miner.exe\"], \"version\": 1 } } }");
            Assert.False(load(port, 4));

            // The server has no fonts, so a later start must not find an empty PTS76F in its place.
            File.WriteAllText(config, "{ \"minerApp\": {} }");
            // Three fonts are already present, so only PTS76F is requested, and the server answers
            // 404.
            Assert.False(load(port, 3));
            Assert.False(File.Exists("font/PTS76F_W.ttf"));
        }
        finally
        {
            server.Close();
        }
    }

    /// <summary>
    /// Runs ProgramData in a new folder that already holds the first `fonts` of its four fonts.
    /// </summary>
    static bool load(int port, int fonts)
    {
        TestEnv.NewWorkDir(port);
        Directory.CreateDirectory("font");
        string[] names = { "PTS55F", "PTS56F", "PTS75F", "PTS76F" };
        for (int i = 0; i < fonts; i++)
        {
            File.Copy("/usr/share/fonts/truetype/paratype/" + names[i] + ".ttf", "font/" + names[i] + "_W.ttf");
        }
        // Nullable so that "no callback yet" is not mistaken for a false result.
        bool? ok = null;
        new ProgramData(result => ok = result);
        TestEnv.Pump(() => ok != null);
        return ok.Value;
    }

    [Fact]
    public void AppApi_answers_the_basic_challenge_and_reads_the_pool_coins()
    {
        // The shared server serves stubs/pool.json at api/app, the address NewWorkDir puts in
        // UI_API_URL.
        TestEnv.NewWorkDir();
        bool? result = null;
        AppApi api = new AppApi(ok => result = ok);
        TestEnv.Pump(() => result != null);

        Assert.True(result);
        Assert.Equal(new[] { "ZEC", "BTG", "VTC" }, api.appData.coins.ConvertAll(c => c.symbol));
        Assert.Equal(new[] { "us-zec", "eu-zec", "as-zec" }, api.appData.coins[0].mining_server);
    }

    [Fact]
    public void AppApi_reports_false_when_the_pool_data_cannot_be_loaded()
    {
        TestEnv.NewWorkDir();
        // Set after NewWorkDir so it overrides the api/app address; the server answers 404 for
        // this path.
        Environment.SetEnvironmentVariable("UI_API_URL", Program.appUrl + "api/missing");
        bool? result = null;
        AppApi api = new AppApi(ok => result = ok);
        TestEnv.Pump(() => result != null);

        Assert.False(result);
        Assert.Null(api.appData);
    }
}

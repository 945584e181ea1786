/*
 * Tests that SettingsData falls back to defaults and reads back what it saved, and that the
 * settings page behaves as a form. Regions act as a single choice and the slider drives its label.
 * Empty prefixes are saved as defaults, while default, reset and cancel leave stored settings
 * alone. A key filter limits the worker prefixes.
 */
using System.IO;
using System.Windows.Forms;
using ui;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void Settings_without_a_file_take_the_defaults_and_read_back_what_was_saved()
    {
        TestEnv.NewWorkDir();
        SettingsData settings = new SettingsData();
        ProgramSettings p = settings.data.program;
        Assert.Equal(new object[] { "us", 70, false, false, "ewbf", "0", "1", "2", "workerName" },
            new object[] { p.defaultRegion, p.gpuTempLimit, p.autostartMining, p.minerDefFee, p.nvidiaEquihashMiner, p.wncpupx, p.wnnvidiapx, p.wnamdpx, settings.data.workerName });

        p.defaultRegion = "as";
        p.autostartMining = true;
        settings.data.wallets["ZEC"] = new System.Collections.Generic.List<WalletAddress> { new WalletAddress { name = "rig", address = "t1", main = true } };
        settings.data.minerAppVersion["ewbf"] = 3;
        // The new SettingsData below reads the file just written to the current folder.
        settings.save();

        SettingsData read = new SettingsData();
        Assert.Equal("as", read.data.program.defaultRegion);
        Assert.True(read.data.program.autostartMining);
        Assert.Equal(3, read.data.minerAppVersion["ewbf"]);
        WalletAddress adr = read.data.wallets["ZEC"][0];
        Assert.Equal(new object[] { "rig", "t1", true }, new object[] { adr.name, adr.address, adr.main });
    }

    [Fact]
    public void Settings_page_saves_what_is_shown_with_default_prefixes_and_one_region()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        int back = 0;
        // The callback counts returns from the page; each button that leaves the page should call
        // it once.
        settings page = new settings(() => back++);

        checkbox eu = TestEnv.Get<checkbox>(page, "serverLocationEU");
        TestEnv.Click(eu);
        // A second click on the region already chosen leaves it checked; choosing it unchecks the
        // others.
        TestEnv.Click(eu);
        Assert.True(eu.isChecked());
        Assert.False(TestEnv.Get<checkbox>(page, "serverLocationUS").isChecked());
        TestEnv.Click(TestEnv.Get<checkbox>(page, "minerDefFee"));
        // Setting Value updates the label straight away, with no save needed.
        TestEnv.Get<TrackBar>(page, "trackBar").Value = 85;
        Assert.Equal("85", TestEnv.Get<Label>(page, "cardTempLimitValue").Text);
        // An empty CPU prefix is saved as the default "0", while the filled ones keep "rig".
        TestEnv.Get<TextBox>(page, "workerNamePrefixCpu").Text = "";
        TestEnv.Get<TextBox>(page, "workerNamePrefixNvidia").Text = "rig";
        TestEnv.Get<TextBox>(page, "workerNamePrefixAmd").Text = "rig";
        TestEnv.Click(TestEnv.Get<cButton>(page, "save"));

        ProgramSettings p = Program.settingsData.data.program;
        Assert.Equal(1, back);
        Assert.Equal(new object[] { "eu", 85, true, "0", "rig", "2", "ewbf" },
            new object[] { p.defaultRegion, p.gpuTempLimit, p.minerDefFee, p.wncpupx, p.wnnvidiapx, p.wnamdpx, p.nvidiaEquihashMiner });
    }

    [Fact]
    public void Settings_page_default_reset_and_cancel_store_nothing()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        // Changed in memory before the page is built, so the page shows "as" and 80.
        Program.settingsData.data.program.defaultRegion = "as";
        Program.settingsData.data.program.gpuTempLimit = 80;
        int back = 0;
        settings page = new settings(() => back++);
        TrackBar trackBar = TestEnv.Get<TrackBar>(page, "trackBar");
        Assert.True(TestEnv.Get<checkbox>(page, "serverLocationAS").isChecked());

        // Default only changes what the page shows; the stored region stays "as".
        TestEnv.Click(TestEnv.Get<cButton>(page, "setDefault"));
        Assert.True(TestEnv.Get<checkbox>(page, "serverLocationUS").isChecked());
        Assert.Equal(70, trackBar.Value);
        Assert.Equal("as", Program.settingsData.data.program.defaultRegion);

        // Reset shows the stored values again.
        TestEnv.Click(TestEnv.Get<cButton>(page, "reset"));
        Assert.True(TestEnv.Get<checkbox>(page, "serverLocationAS").isChecked());
        Assert.Equal("80", TestEnv.Get<Label>(page, "cardTempLimitValue").Text);

        trackBar.Value = 60;
        // Cancel returns without storing the 60 from the slider.
        TestEnv.Click(TestEnv.Get<cButton>(page, "cancel"));
        Assert.Equal(1, back);
        Assert.Equal(80, Program.settingsData.data.program.gpuTempLimit);
    }

    [Fact]
    public void Worker_prefixes_take_letters_digits_and_backspace_only()
    {
        TestEnv.NewWorkDir();
        TestEnv.LoadProgramData();
        settings page = new settings(() => { });
        foreach (char c in new[] { 'a', '7', '-', ' ', '\r', '\b' })
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            TestEnv.Call(page, "workerNamePrefixCpu_KeyPress", page, e);
            // Handled true means the key was rejected; here only 'a', '7' and backspace get
            // through.
            Assert.Equal(!char.IsLetterOrDigit(c) && c != '\b', e.Handled);
        }
    }
}

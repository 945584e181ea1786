/*
 * Keeps all user settings in one UserSettings object. It is read from settings.json in the working
 * folder when created and written back whole by save. With no file, program settings and the
 * worker name come from the application's Properties.Settings defaults. LitJson maps JSON keys to
 * the public field names, so renaming a field changes the file format.
 */
using System.Collections.Generic;
using System.IO;
using LitJson;

namespace ui
{
    /// <summary>
    /// The user's stored settings: loaded from the settings file in the working folder when
    /// created, written back by save().
    /// </summary>
    public class SettingsData
    {
        /// <summary>
        /// A relative name, so it resolves against the current working folder, which need not be
        /// the program's own folder.
        /// </summary>
        public const string fileName = "settings.json";

        public UserSettings data;

        public SettingsData()
        {
            if (File.Exists(fileName))
            {
                // A file that is not valid JSON for UserSettings throws here, out of the
                // constructor.
                data = JsonMapper.ToObject<UserSettings>(File.ReadAllText(fileName));
            }
            else
            {
                data = new UserSettings();
                data.program = getDefaultSettings();
                data.workerName = Properties.Settings.Default.workerName;
            }
        }

        public ProgramSettings getDefaultSettings()
        {
            Properties.Settings d = Properties.Settings.Default;
            ProgramSettings s = new ProgramSettings();
            s.defaultRegion = d.defaultRegion;
            s.gpuTempLimit = d.gpuTempLimit;
            s.autostartMining = d.autostartMining;
            s.minerDefFee = d.minerDefFee;
            s.nvidiaEquihashMiner = d.nvidiaEquihashMiner;
            s.wncpupx = d.wncpupx;
            s.wnnvidiapx = d.wnnvidiapx;
            s.wnamdpx = d.wnamdpx;
            return s;
        }

        public void save()
        {
            // Overwrites the whole file with the current state each time.
            File.WriteAllText(fileName, JsonMapper.ToJson(data));
        }
    }

    public class UserSettings
    {
        public ProgramSettings program;
        public Dictionary<string, int> minerAppVersion = new Dictionary<string, int>();
        public Dictionary<string, List<WalletAddress>> wallets = new Dictionary<string, List<WalletAddress>>();
        public string workerName;
    }

    public class ProgramSettings
    {
        public string defaultRegion;
        public int gpuTempLimit;
        public bool autostartMining;
        public bool minerDefFee;
        public string nvidiaEquihashMiner;
        public string wncpupx;
        public string wnnvidiapx;
        public string wnamdpx;
    }

    public class WalletAddress
    {
        public string name;
        public string address;
        public bool main;
    }
}

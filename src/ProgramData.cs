/*
 * Runs two independent asynchronous startup tasks and reports through the callback once both
 * finish. The font task checks for the font files, downloads any that are missing, and loads them.
 * The config task downloads app_config.json, then re-downloads and extracts each miner's zip when
 * its version changed or a listed file is missing. Each task increments appReady on success, and
 * callback(true) runs when appReady reaches 2. Failures call callback(false).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Reflection;
using Ionic.Zip;
using LitJson;

namespace ui {
    class ProgramData {

        /// <summary>
        /// Receives true once fonts and miners are both ready, and false when a download, parse or
        /// extraction fails.
        /// </summary>
        private Form1.AppConfigComplete callback;
        /// <summary>
        /// Counts finished startup tasks, where one is fonts and one is miners, so 2 means
        /// everything is ready.
        /// </summary>
        private int appReady;
        /// <summary>
        /// Names of miners whose zip was queued this run; they are extracted only after every
        /// queued download completes.
        /// </summary>
        private List<String> miners;
        /// <summary>
        /// Number of miner zip downloads still in flight.
        /// </summary>
        private int minerCounter;
        /// <summary>
        /// Fonts already present or finished downloading; fonts load when this equals fonts.Length.
        /// </summary>
        private int fontCounter;
        private bool minerFailed;
        private string[] fonts = new string[] { "PTS55F_W.ttf", "PTS56F_W.ttf", "PTS75F_W.ttf", "PTS76F_W.ttf" };

        /// <summary>
        /// Settings and mining config are created before getConfig because getConfigComplete reads
        /// settingsData.data.minerAppVersion. When all fonts are present, getFonts finishes
        /// synchronously, so appReady may already be 1 before the config arrives.
        /// </summary>
        public ProgramData(Form1.AppConfigComplete callback) {
            this.callback = callback;
            appReady = 0;
            Program.settingsData = new SettingsData();
            Program.miningConfig = new MiningConfig();

            if (!Directory.Exists("icons")) {
                Directory.CreateDirectory("icons");
            }
            if (!Directory.Exists("miner")) {
                Directory.CreateDirectory("miner");
            }

            getFonts();
            getConfig();
        }

        private void getConfig() {
            WebClient wc = new WebClient();
            wc.DownloadStringCompleted += new DownloadStringCompletedEventHandler(getConfigComplete);
            wc.DownloadStringAsync(new Uri(Program.appUrl + "app_config.json"));
        }

        private void getConfigComplete(object sender, DownloadStringCompletedEventArgs e) {
            try {

                minerCounter = 0;
                miners = new List<string>();

                // Reading e.Result after a failed download throws TargetInvocationException, which
                // the catch below turns into callback(false).
                Program.appConfig = JsonMapper.ToObject<AppConfig>(e.Result);
                // Whatever algoMiner the JSON held is replaced by this fixed mapping.
                Program.appConfig.algoMiner = new Dictionary<string, string[]>();
                Program.appConfig.algoMiner["equihash"] = new string[] { null, "ewbf", null };

                foreach (KeyValuePair<string, MinerApp> entry in Program.appConfig.minerApp) {
                    if (!Directory.Exists("miner/" + entry.Key)) {
                        Directory.CreateDirectory("miner/" + entry.Key);
                    }
                    // Handles a new miner or a version change. For example, a stored 3 against a
                    // server 4 wipes the folder and stores 4, so the file check below then finds
                    // files missing and queues a download.
                    if (!Program.settingsData.data.minerAppVersion.ContainsKey(entry.Key) || Program.settingsData.data.minerAppVersion[entry.Key] != entry.Value.version) {
                        if (Program.settingsData.data.minerAppVersion.ContainsKey(entry.Key)) {
                            deleteAllFilesInDir("miner/" + entry.Key);
                        }

                        Program.settingsData.data.minerAppVersion[entry.Key] = entry.Value.version;
                    }

                    // The first missing file triggers a wipe and a download of the whole zip, and
                    // the break keeps it to one download per miner.
                    for (int i = 0; i < entry.Value.files.Count; i++) {
                        if (!File.Exists("miner/" + entry.Key + "/" + entry.Value.files[i])) {
                            deleteAllFilesInDir("miner/" + entry.Key);
                            miners.Add(entry.Key);
                            minerCounter++;

                            WebClient wc = new WebClient();
                            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadMinerCompleted);
                            wc.DownloadFileAsync(new Uri(Program.appUrl + "miner/" + entry.Key + ".zip"), "miner/" + entry.Key + ".zip");

                            break;
                        }
                    }
                }

                // With nothing queued, the miner task is complete immediately.
                if (minerCounter == 0) {
                    appReady++;
                    if (appReady == 2) {
                        callback(true);
                    }
                }
            }
            catch (JsonException) {
                callback(false);
            }
            catch (TargetInvocationException) {
                callback(false);
            }
        }

        /// <summary>
        /// Extraction waits for the last completion. With two miners queued, the counter goes 2,
        /// then 1, then 0, and only then are both zips extracted.
        /// </summary>
        private void downloadMinerCompleted(object sender, AsyncCompletedEventArgs e) {
            minerCounter--;
            if (e.Error != null) {
                minerFailed = true;
            }
            if (minerCounter == 0) {
                for (int i = 0; i < miners.Count; i++) {
                    try {
                        using (ZipFile zip = ZipFile.Read("miner/" + miners[i] + ".zip")) {
                            zip.ExtractAll("miner/" + miners[i], ExtractExistingFileAction.OverwriteSilently);
                        }

                        File.Delete("miner/" + miners[i] + ".zip");
                    } catch {
                        minerFailed = true;
                    }
                }

                if (minerFailed) {
                    callback(false);
                    return;
                }
                appReady++;
                if (appReady == 2) {
                    callback(true);
                }
            }
        }

        private void getFonts() {
            bool fontFileMissing = false;
            if (!Directory.Exists("font")) {
                fontFileMissing = true;
            }
            else {
                for (int i = 0; i < fonts.Length; i++) {
                    if (!File.Exists("font/" + fonts[i])) {
                        fontFileMissing = true;
                        break;
                    }
                }
            }
            if (fontFileMissing) {
                downloadFonts();
            }
            else {
                setFonts();
            }
        }

        private void downloadFonts() {
            fontCounter = 0;
            if (!Directory.Exists("font")) {
                Directory.CreateDirectory("font");
            }
            for (int i = 0; i < fonts.Length; i++) {
                if (!File.Exists("font/" + fonts[i])) {
                    WebClient wc = new WebClient();
                    wc.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadFontsCompleted);
                    // The destination path is passed as user state so the error handler can delete
                    // the partial file.
                    wc.DownloadFileAsync(new Uri(Program.appUrl + "font/" + fonts[i]), "font/" + fonts[i], "font/" + fonts[i]);
                }
                else {
                    // Existing fonts are counted up front. With 1 of 4 present, the counter starts
                    // at 1 and three completions reach 4.
                    fontCounter++;
                }
            }
        }

        private void downloadFontsCompleted(object sender, AsyncCompletedEventArgs e) {
            if (e.Error != null) {
                // The partial file is removed so the next start sees it as missing and downloads
                // it again.
                File.Delete((string)e.UserState);
                callback(false);
                return;
            }
            fontCounter++;
            if (fontCounter == fonts.Length) {
                setFonts();
            }
        }

        private void setFonts() {
            Program.font = new PrivateFontCollection();
            for (int i = 0; i < fonts.Length; i++) {
                Program.font.AddFontFile("font/" + fonts[i]);
            }

            appReady++;
            if (appReady == 2) {
                callback(true);
            }
        }

        /// <summary>
        /// Removes only the top-level files in the folder; subdirectories and their contents stay.
        /// </summary>
        private void deleteAllFilesInDir(string name) {
            DirectoryInfo di = new DirectoryInfo(name);

            foreach (FileInfo file in di.GetFiles()) {
                File.Delete(name + "/" + file.Name);
            }
        }

    }
}

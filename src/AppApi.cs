/*
 * Fetches the app's configuration as JSON from a web endpoint using Basic authentication, maps it
 * into AppData (coins, social links and a discord string), and reports the outcome through a bool
 * callback. The constructor prepares a WebClient with credentials and starts the asynchronous
 * download at once. parseAppData runs on completion and either fills appData and calls back true,
 * or clears it and calls back false. stop cancels a download that is still in progress.
 */
using LitJson;
using System;
using System.Net;
using System.Reflection;

namespace ui
{
    public class AppApi
    {
        public AppData appData { get; set; }

        private string apiLogin = "API_LOGIN";
        private string apiPassword = "API_PASSWORD";
        /// <summary>
        /// The UI_API_URL environment variable overrides the built-in address when it is set.
        /// </summary>
        private string apiUrl = Environment.GetEnvironmentVariable("UI_API_URL") ?? "https://miningpool.example/api/app";

        private CredentialCache credentialCache;
        private WebClient client;
        private Form1.AppApiComplete callback;

        public AppApi(Form1.AppApiComplete callback)
        {
            this.callback = callback;
            client = new WebClient();
            NetworkCredential networkCredentials = new NetworkCredential(apiLogin, apiPassword);
            credentialCache = new CredentialCache();
            // The credential is registered for this URI with the Basic scheme, so the client
            // supplies it only for requests under that address.
            credentialCache.Add(new Uri(apiUrl), "Basic", networkCredentials);
            client.Credentials = credentialCache;
            // The request starts during construction, so appData stays null until the callback
            // fires.
            getAppData();
        }

        public void stop()
        {
            // Only a busy client is cancelled and disposed; an idle one is left as is.
            if (client != null && client.IsBusy)
            {
                client.CancelAsync();
                client.Dispose();
            }
        }

        public void getAppData()
        {
            // Sets TLS 1.2 for the whole process before the request is sent.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            client.DownloadStringCompleted += new DownloadStringCompletedEventHandler(parseAppData);
            client.DownloadStringAsync(new Uri(apiUrl));
        }

        /// <summary>
        /// A download cancelled by stop() calls back nothing. e.Result throws
        /// TargetInvocationException when the download failed. The inner catch handles JSON that
        /// does not map to AppData.
        /// </summary>
        private void parseAppData(object sender, DownloadStringCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            try
            {
                try
                {
                    // JsonMapper matches JSON keys to property names, which is why the AppData
                    // types use the endpoint's lowercase and underscore names.
                    appData = JsonMapper.ToObject<AppData>(e.Result);
                    callback(true);
                }
                catch (JsonException)
                {
                    appData = null;
                    callback(false);
                }
            }
            catch (TargetInvocationException)
            {
                appData = null;
                callback(false);
            }
        }
    }

    /// <summary>
    /// Property names must equal the JSON keys exactly, or those fields stay at their defaults.
    /// </summary>
    public class AppData
    {
        public System.Collections.Generic.List<ApiCoin> coins { get; set; }
        public System.Collections.Generic.List<ApiSocLink> soc_links { get; set; }
        public string discord { get; set; }
    }

    public class ApiCoin
    {
        public string name { get; set; }
        public string symbol { get; set; }
        public string algorithm { get; set; }
        public string fee { get; set; }
        public string explorer_url { get; set; }
        public System.Collections.Generic.List<string> mining_server { get; set; }
        /// <summary>
        /// These two fields are ints, so the JSON must carry numbers for them.
        /// </summary>
        public int mining_port { get; set; }
        public int miner_count { get; set; }
        public string hashrate { get; set; }
        public string found_on_pool { get; set; }
        public bool ASICresistant { get; set; }
        public string algoPersonalization { get; set; }
    }

    public class ApiSocLink
    {
        public string title { get; set; }
        public string url { get; set; }
        public string icon { get; set; }
    }
}

/*
 * Data shapes for the downloaded app configuration: a version string, per-algorithm miner name
 * arrays, and per-miner file lists with integer versions.
 */
using System.Collections.Generic;

namespace ui {
    public class AppConfig {
        public string version { get; set; }
        public Dictionary<string, string[]> algoMiner { get; set; }
        public Dictionary<string, MinerApp> minerApp { get; set; }
    }
    
    public class MinerApp {
        public List<string> files { get; set; }
        public int version { get; set; }
    }
}

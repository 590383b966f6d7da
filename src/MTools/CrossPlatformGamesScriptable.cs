/*
 * Holds a list of game entries, each keeping a bundle ID plus a Play Store and an iOS link, either
 * possibly empty.
 */
using System.Collections.Generic;
using UnityEngine;

namespace MTools {

    public class CrossPlatformGamesScriptable : ScriptableObject {
        public List<MoreGamesEntry> gamesEntries = new List<MoreGamesEntry>();
    }

    [System.Serializable]
    public class MoreGamesEntry {
        public string bundleID;
        public string playstoreUrl;
        public string iosUrl;
    }
}

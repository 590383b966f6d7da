/*
 * Collects the game entries from the assigned data asset that have a store link for the running
 * platform and are not the excluded bundle ID, optionally shuffling the result in place.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace MTools {

    public class CrossPromotionManager : MSingleton<CrossPromotionManager> {
        public CrossPlatformGamesScriptable gamesData;

        public List<MoreGamesEntry> GetListOfAvailableGames(bool randomized) {
            List<MoreGamesEntry> list = new List<MoreGamesEntry>();

            foreach (var game in gamesData.gamesEntries) {
                // Any non-Android platform, including the editor, is checked against the iOS link.
                if (Application.platform == RuntimePlatform.Android) {
                    if (!string.IsNullOrEmpty(game.playstoreUrl) && game.bundleID != "com.CallaFen.MountainDash")
                        list.Add(game);
                } else {
                    if (!string.IsNullOrEmpty(game.iosUrl) && game.bundleID != "com.CallaFen.MountainDash")
                        list.Add(game);
                }
            }

            if (randomized) {
                int count = list.Count;
                for (int i = 0; i < count - 1; i++) {
                    // Integer Random.Range excludes its upper bound, so slot i swaps with an index
                    // from i to count-1, giving a uniform Fisher–Yates shuffle.
                    int swapIndex = Random.Range(i, count);
                    MoreGamesEntry temp = list[i];
                    list[i] = list[swapIndex];
                    list[swapIndex] = temp;
                }
            }

            return list;
        }
    }
}

/*
 * Checks that the game list keeps only entries linked for the current platform, in their stored
 * order, and shuffles when asked, and that ThemeManager applies a theme only once activated.
 */
using System.Linq;
using MTools;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: both tests set engine statics.
public class Tests {
    [Fact]
    public void ListsGamesLinkedForThePlatformShuffled() {
        // a lacks an iOS link through an empty string and b a Play Store link through null, so
        // both forms must count as missing.
        var a = new MoreGamesEntry { bundleID = "a", playstoreUrl = "p", iosUrl = "" };
        var b = new MoreGamesEntry { bundleID = "b", iosUrl = "i" };
        var c = new MoreGamesEntry { bundleID = "c", playstoreUrl = "p", iosUrl = "i" };
        var manager = new CrossPromotionManager { gamesData = new CrossPlatformGamesScriptable { gamesEntries = { a, b, c } } };
        Application.platform = RuntimePlatform.Android;
        Assert.Equal(new[] { a, c }, manager.GetListOfAvailableGames(false));
        Application.platform = RuntimePlatform.IPhonePlayer;
        Assert.Equal(new[] { b, c }, manager.GetListOfAvailableGames(false));
        // With all three now linked for iOS, 300 shuffled calls should reach all 3! = 6 orders;
        // with uniform shuffles, the odds of missing one are about 6·(5/6)^300, near 1e-23.
        a.iosUrl = "i";
        Assert.Equal(6, Enumerable.Range(0, 300).Select(_ => string.Concat(manager.GetListOfAvailableGames(true).Select(g => g.bundleID))).Distinct().Count());
    }

    [Fact]
    public void AppliesARandomThemeWhenActivated() {
        // A fresh camera, so the check below starts from the default colour rather than one left
        // by another run.
        Camera.main = new Camera();
        var theme = new Theme { backgroundAndFog = new Color(1, 0, 0), lightColor = new Color(0, 1, 0), uiText = new Color(0, 0, 1) };
        var manager = new ThemeManager { activated = false, light = new Light(), gradient = new SpriteRenderer(), themes = { theme }, lightEulers = { new Vector3(30, 40, 0) }, uiLabels = { new Text() } };
        // Not yet activated, so the camera's colour must stay default, showing nothing was
        // applied.
        manager.ApplyRandomTheme();
        Assert.Equal(default(Color), Camera.main.backgroundColor);
        manager.activated = true;
        // With one theme and one euler entry, the random picks are forced, so exact values can be
        // asserted.
        manager.ApplyRandomTheme();
        Assert.Equal(manager.lightEulers[0], manager.light.transform.localEulerAngles);
        Assert.Equal(new[] { theme.backgroundAndFog, theme.backgroundAndFog, theme.lightColor, theme.uiText },
            new[] { Camera.main.backgroundColor, RenderSettings.fogColor, manager.light.color, manager.uiLabels[0].color });
    }
}

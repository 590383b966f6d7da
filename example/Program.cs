// Plays the engine's part: builds a scene and calls Awake and Start.
// Arguments: a RuntimePlatform name, then games as bundleID,playstoreUrl,iosUrl.
using System;
using System.Linq;
using System.Reflection;
using MTools;
using UnityEngine;

// Enum.Parse throws ArgumentException unless the first argument names a RuntimePlatform member,
// such as Android.
Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
var data = new CrossPlatformGamesScriptable();
// Each game splits on commas, so "x,p," gives bundleID x, playstoreUrl p and an empty iosUrl;
// fewer than three fields throws IndexOutOfRangeException.
foreach (var parts in args.Skip(1).Select(game => game.Split(',')))
    data.gamesEntries.Add(new MoreGamesEntry { bundleID = parts[0], playstoreUrl = parts[1], iosUrl = parts[2] });
// Awake runs first, as the engine would, before Instance is read on the next line.
Call(new CrossPromotionManager { gamesData = data }, "Awake");
Console.WriteLine(string.Join(" ", CrossPromotionManager.Instance.GetListOfAvailableGames(true).Select(g => g.bundleID)));

Camera.main = new Camera();
var scene = new ThemeManager { light = new Light(), gradient = new SpriteRenderer(),
    themes = { new Theme { backgroundAndFog = new Color(0, 0, 1) }, new Theme { backgroundAndFog = new Color(1, 0.5f, 0) } },
    lightEulers = { new Vector3(50, -30, 0), new Vector3(30, 60, 0) } };
// Awake then Start, the order the engine uses.
Call(scene, "Awake");
Call(scene, "Start");
Console.WriteLine($"{Camera.main.backgroundColor} {scene.light.transform.localEulerAngles}");

// Only non-public instance methods are found; a public Awake gives null, and Invoke then throws
// NullReferenceException.
static void Call(MonoBehaviour script, string method) =>
    script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);

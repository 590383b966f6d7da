/*
 * Groups one theme's colours, which ThemeManager applies to camera, fog, light and UI labels.
 */
using UnityEngine;

[System.Serializable]
public class Theme {

	public Color backgroundAndFog;
	public Color ambientTop;
	public Color ambientMid;
	public Color lightColor;
	public Color gradient;
	public Color uiBackground;
	public Color uiForground;
	public Color uiText;
}

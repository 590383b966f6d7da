/*
 * Picks one theme and one light angle at random and pushes the theme's colors onto the camera
 * background, fog, ambient lighting, the light, a gradient sprite and each listed UI image and
 * label. Start runs it once, and it can be called again to reroll; while activated is false
 * nothing changes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class ThemeManager : MSingleton<ThemeManager> {

	public Theme currentTheme;
	public SpriteRenderer gradient;
	public Light light;
	public bool activated = true;
	public List<Vector3> lightEulers = new List<Vector3> ();
	public List<Theme> themes = new List<Theme>();
	public List<Image> uiImagesBackground = new List<Image>();
	public List<Image> uiImagesForground = new List<Image>();
	public List<Text> uiLabels = new List<Text>();

	// Use this for initialization
	void Start () {
		ApplyRandomTheme ();	
	}
	
	public void ApplyRandomTheme(){
		if (!activated) {
			return;
		}
		// The integer overload of Random.Range excludes its maximum, so the index runs from 0 to
		// Count-1; an empty themes list throws here.
		currentTheme = themes [UnityEngine.Random.Range (0, themes.Count)];
		// The angle is drawn independently of the theme, so any angle can pair with any theme.
		light.transform.localEulerAngles = lightEulers [UnityEngine.Random.Range (0, lightEulers.Count)];
		Camera.main.backgroundColor = currentTheme.backgroundAndFog;
		RenderSettings.fogColor = currentTheme.backgroundAndFog;
		RenderSettings.ambientSkyColor = currentTheme.ambientTop;
		RenderSettings.ambientEquatorColor = currentTheme.ambientMid;
		light.color = currentTheme.lightColor; 
		gradient.color = currentTheme.gradient;
		foreach (Image im in uiImagesBackground){
			im.color = currentTheme.uiBackground;
		}
		foreach (Image im in uiImagesForground){
			im.color = currentTheme.uiForground;
		}
		foreach (Text label in uiLabels){
			label.color = currentTheme.uiText;
		}
	}
}

/*
 * Gives the player three sliders in a "CAR PAINT" window to set this object's colour and stores
 * each channel in PlayerPrefs. Start reads the saved channels into the slider fields, using 0.04,
 * 0.17 and 0.157 when a key is absent, then paints the material. Each GUI event, the window
 * callback moves the sliders, saves the keys and reapplies the colour with alpha fixed at 1.
 */
using UnityEngine;

public class CarColorCarrera : MonoBehaviour 
{
	public  GUISkin 	colorSkin;

	float redColorCarreraPrefs;
	float greenColorCarreraPrefs;
	float blueColorCarreraPrefs;
	
	float redColorCarrera = 0.04f;			
	float greenColorCarrera = 0.17f;
	float blueColorCarrera = 0.157f;
	
	void Start() 
	{
		redColorCarreraPrefs 		= PlayerPrefs.GetFloat("redColorCarrera", 0.04f);
		greenColorCarreraPrefs 		= PlayerPrefs.GetFloat("greenColorCarrera", 0.17f);
		blueColorCarreraPrefs 		= PlayerPrefs.GetFloat("blueColorCarrera", 0.157f);
		
		redColorCarrera 			= redColorCarreraPrefs;
		greenColorCarrera 			= greenColorCarreraPrefs;
		blueColorCarrera 			= blueColorCarreraPrefs;
		
		GetComponent<Renderer>().material.color = new Color(redColorCarreraPrefs, greenColorCarreraPrefs, blueColorCarreraPrefs, 1);
	}
	
	void OnGUI()
	{		
        GUI.skin = colorSkin;
		GUI.Window (1, new Rect (10, 10, 180, 80), WindowFunctionColor, "CAR PAINT");
	}
	
	void WindowFunctionColor (int windowID)
	{
		GUILayout.BeginVertical();
		GUILayout.Space(2);
		redColorCarrera = GUILayout.HorizontalSlider(redColorCarrera, 0.0f, 1.0f);
		GUILayout.Space(2);
		greenColorCarrera = GUILayout.HorizontalSlider(greenColorCarrera, 0.0f, 1.0f);
		GUILayout.Space(2);
		blueColorCarrera = GUILayout.HorizontalSlider(blueColorCarrera, 0.0f, 1.0f);
		
		// Saved on each call of the window callback, not only after a change, so the game-scene
		// script reading these keys sees the latest values.
		PlayerPrefs.SetFloat("redColorCarrera", redColorCarrera);
		PlayerPrefs.SetFloat("greenColorCarrera", greenColorCarrera);
		PlayerPrefs.SetFloat("blueColorCarrera", blueColorCarrera);

		GUILayout.EndVertical();
	 
		GetComponent<Renderer>().material.color = new Color(redColorCarrera, greenColorCarrera, blueColorCarrera, 1);
	}
}

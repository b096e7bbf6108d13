/*
 * Lets the player tint this object's material with red, green and blue sliders and keeps the
 * choice in PlayerPrefs. Start loads the three saved channels into the slider fields, using
 * defaults when a key is missing, and paints the material. OnGUI then opens a window whose
 * callback reads the sliders, saves the keys and repaints.
 */
using UnityEngine;

public class CarColorAston : MonoBehaviour 
{
	public  GUISkin 	colorSkin;

	float redColorAstonPrefs;
	float greenColorAstonPrefs;
	float blueColorAstonPrefs;
	
	float redColorAston = 0.1f;		
	float greenColorAston = 0.22f;
	float blueColorAston = 0.28f;
	
	void Start() 
	{
		redColorAstonPrefs 		= PlayerPrefs.GetFloat("redColorAston", 0.1f);
		greenColorAstonPrefs 	= PlayerPrefs.GetFloat("greenColorAston", 0.22f);
		blueColorAstonPrefs 	= PlayerPrefs.GetFloat("blueColorAston", 0.28f);
		
		redColorAston 			= redColorAstonPrefs;
		greenColorAston 		= greenColorAstonPrefs;
		blueColorAston 			= blueColorAstonPrefs;
		
		GetComponent<Renderer>().material.color = new Color(redColorAstonPrefs, greenColorAstonPrefs, blueColorAstonPrefs, 1);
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
		// Each slider keeps its channel within 0..1; with no saved keys, the first pass shows 0.1,
		// 0.22 and 0.28.
		redColorAston = GUILayout.HorizontalSlider(redColorAston, 0.0f, 1.0f);
		GUILayout.Space(2);
		greenColorAston = GUILayout.HorizontalSlider(greenColorAston, 0.0f, 1.0f);
		GUILayout.Space(2);
		blueColorAston = GUILayout.HorizontalSlider(blueColorAston, 0.0f, 1.0f);
		
		// These run on each call of the window callback, even when no slider moved.
		PlayerPrefs.SetFloat("redColorAston", redColorAston);
		PlayerPrefs.SetFloat("greenColorAston", greenColorAston);
		PlayerPrefs.SetFloat("blueColorAston", blueColorAston);

		GUILayout.EndVertical();
	 
		GetComponent<Renderer>().material.color = new Color(redColorAston, greenColorAston, blueColorAston, 1);
	}
}

/*
 * Lets the player repaint this object through three colour sliders and remembers the result in
 * PlayerPrefs. Start loads the stored channels into the slider fields, with 0.72, 0.17 and 0.035
 * as defaults, and applies them. The window callback run from OnGUI then reads each slider, writes
 * all three keys and sets the material colour again.
 */
using UnityEngine;

public class CarColorCountach : MonoBehaviour 
{
	public  GUISkin 	colorSkin;

	float redColorCountachPrefs;
	float greenColorCountachPrefs;
	float blueColorCountachPrefs;
	
	float redColorCountach = 0.72f;		
	float greenColorCountach = 0.17f;
	float blueColorCountach = 0.035f;
	
	void Start() 
	{
		// These defaults match CarColorCountachGame, so both scenes show 0.72, 0.17 and 0.035
		// before anything is saved.
		redColorCountachPrefs 		= PlayerPrefs.GetFloat("redColorCountach", 0.72f);
		greenColorCountachPrefs 	= PlayerPrefs.GetFloat("greenColorCountach", 0.17f);
		blueColorCountachPrefs 		= PlayerPrefs.GetFloat("blueColorCountach", 0.035f);
		
		redColorCountach 			= redColorCountachPrefs;
		greenColorCountach 			= greenColorCountachPrefs;
		blueColorCountach 			= blueColorCountachPrefs;
		
		GetComponent<Renderer>().material.color = new Color(redColorCountachPrefs, greenColorCountachPrefs, blueColorCountachPrefs, 1);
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
		redColorCountach = GUILayout.HorizontalSlider(redColorCountach, 0.0f, 1.0f);
		GUILayout.Space(2);
		greenColorCountach = GUILayout.HorizontalSlider(greenColorCountach, 0.0f, 1.0f);
		GUILayout.Space(2);
		blueColorCountach = GUILayout.HorizontalSlider(blueColorCountach, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat("redColorCountach", redColorCountach);
		PlayerPrefs.SetFloat("greenColorCountach", greenColorCountach);
		PlayerPrefs.SetFloat("blueColorCountach", blueColorCountach);

		GUILayout.EndVertical();
	 
		GetComponent<Renderer>().material.color = new Color(redColorCountach, greenColorCountach, blueColorCountach, 1);
	}
}

/*
 * Stores a player-chosen RGB paint for this object in PlayerPrefs and applies it to the object's
 * renderer material. Start loads the three channels (0.13, 0.031 and 0.031 when unset) and applies
 * them. The GUI window then lets sliders change them, saving and repainting on each pass.
 */
using UnityEngine;

public class CarColorLogan : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorLogan = 0.13f;
	private float greenColorLogan = 0.031f;
	private float blueColorLogan = 0.031f;
	
	private float redColorLoganPrefs = 0.0f;
	private float greenColorLoganPrefs = 0.0f;
	private float blueColorLoganPrefs = 0.0f;
	
	void Start () 
	{ 
		redColorLoganPrefs = PlayerPrefs.GetFloat("redColorLogan", 0.13f);
		greenColorLoganPrefs = PlayerPrefs.GetFloat("greenColorLogan", 0.031f);
		blueColorLoganPrefs = PlayerPrefs.GetFloat("blueColorLogan", 0.031f);
		
		redColorLogan = redColorLoganPrefs;
		greenColorLogan = greenColorLoganPrefs;
		blueColorLogan = blueColorLoganPrefs;
		GetComponent<Renderer>().material.color = new Color(redColorLoganPrefs, greenColorLoganPrefs, blueColorLoganPrefs, 1f);
	}
	
	void OnGUI()
	{
		GUI.skin = colorSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 80f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	void WindowFunctionColor (int windowID) 
	{
		// The three slider rows sit in one vertical group with 2-pixel gaps, and EndVertical must
		// close it before the window function returns.
		GUILayout.BeginVertical();
				
		GUILayout.Space(2f);
		redColorLogan = GUILayout.HorizontalSlider (redColorLogan, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorLogan = GUILayout.HorizontalSlider (greenColorLogan, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorLogan = GUILayout.HorizontalSlider (blueColorLogan, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat ("redColorLogan", redColorLogan);
		PlayerPrefs.SetFloat ("greenColorLogan", greenColorLogan);
		PlayerPrefs.SetFloat ("blueColorLogan", blueColorLogan);
		
		
		GUILayout.EndVertical();
		
		
		// Alpha is fixed at 1, so only the RGB channels are player-controlled.
		GetComponent<Renderer>().material.color = new Color(redColorLogan, greenColorLogan, blueColorLogan , 1f);
	}	
}

/*
 * Gives this object an adjustable paint colour that is saved across sessions. Start restores red,
 * green and blue from PlayerPrefs (0.59, 0 and 0 on first run) and tints the material.
 * WindowFunctionColor, called by the GUI.Window that OnGUI opens, turns three sliders into new
 * channel values, stores them and reapplies the tint.
 */
using UnityEngine;

public class CarColorRogueV6 : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorRogueV6 = 0.59f;
	private float greenColorRogueV6 = 0.0f;
	private float blueColorRogueV6 = 0.0f;
	
	/// <summary>
	/// Temporary holders for the loaded values; nothing outside Start reads them.
	/// </summary>
	private float redColorRogueV6Prefs = 0.0f;
	private float greenColorRogueV6Prefs = 0.0f;
	private float blueColorRogueV6Prefs = 0.0f;
	
	void Start () 
	{ 
		redColorRogueV6Prefs = PlayerPrefs.GetFloat("redColorRogueV6", 0.59f);
		greenColorRogueV6Prefs = PlayerPrefs.GetFloat("greenColorRogueV6", 0.0f);
		blueColorRogueV6Prefs = PlayerPrefs.GetFloat("blueColorRogueV6", 0.0f);
		
		redColorRogueV6 = redColorRogueV6Prefs;
		greenColorRogueV6 = greenColorRogueV6Prefs;
		blueColorRogueV6 = blueColorRogueV6Prefs;
		GetComponent<Renderer>().material.color = new Color(redColorRogueV6Prefs, greenColorRogueV6Prefs, blueColorRogueV6Prefs, 1f);
	}
	
	void OnGUI()
	{
		GUI.skin = colorSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 80f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	void WindowFunctionColor (int windowID) 
	{
		GUILayout.BeginVertical();
				
		GUILayout.Space(2f);
		redColorRogueV6 = GUILayout.HorizontalSlider (redColorRogueV6, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorRogueV6 = GUILayout.HorizontalSlider (greenColorRogueV6, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorRogueV6 = GUILayout.HorizontalSlider (blueColorRogueV6, 0.0f, 1.0f);
		
		// These key strings must match the GetFloat calls in Start exactly, or the saved values
		// are not read back.
		PlayerPrefs.SetFloat ("redColorRogueV6", redColorRogueV6);
		PlayerPrefs.SetFloat ("greenColorRogueV6", greenColorRogueV6);
		PlayerPrefs.SetFloat ("blueColorRogueV6", blueColorRogueV6);
		
		
		GUILayout.EndVertical();
		
		
		GetComponent<Renderer>().material.color = new Color(redColorRogueV6, greenColorRogueV6, blueColorRogueV6 , 1f);
	}	
}

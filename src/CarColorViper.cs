/*
 * Persistent paint colour for this object. Start pulls three floats from PlayerPrefs, with 0.0,
 * 0.176 and 0.52 as fallbacks, into the slider fields and applies them to the renderer's material
 * at full alpha. OnGUI opens the "CAR PAINT" window on each GUI event, and its callback edits the
 * fields through sliders, saves them and repaints.
 */
using UnityEngine;

public class CarColorViper : MonoBehaviour
{
	public GUISkin colorSkin;
	
	private float redColorViper = 0.0f;
	private float greenColorViper = 0.176f;
	private float blueColorViper = 0.52f;
	
	private float redColorViperPrefs = 0.0f;
	private float greenColorViperPrefs = 0.0f;
	private float blueColorViperPrefs = 0.0f;
	
	void Start () 
	{ 
		redColorViperPrefs = PlayerPrefs.GetFloat("redColorViper", 0.0f);
		greenColorViperPrefs = PlayerPrefs.GetFloat("greenColorViper", 0.176f);
		blueColorViperPrefs = PlayerPrefs.GetFloat("blueColorViper", 0.52f);
		
		redColorViper = redColorViperPrefs;
		greenColorViper = greenColorViperPrefs;
		blueColorViper = blueColorViperPrefs;
		GetComponent<Renderer>().material.color = new Color(redColorViperPrefs, greenColorViperPrefs, blueColorViperPrefs, 1f);
	}
	
	void OnGUI()
	{
		GUI.skin = colorSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 80f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	
	/// <summary>
	/// GUI.Window calls this with the ID 1 given in OnGUI, and the ID is not used inside.
	/// </summary>
	void WindowFunctionColor (int windowID) 
	{
		GUILayout.BeginVertical();
				
		GUILayout.Space(2f);
		redColorViper = GUILayout.HorizontalSlider (redColorViper, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorViper = GUILayout.HorizontalSlider (greenColorViper, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorViper = GUILayout.HorizontalSlider (blueColorViper, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat ("redColorViper", redColorViper);
		PlayerPrefs.SetFloat ("greenColorViper", greenColorViper);
		PlayerPrefs.SetFloat ("blueColorViper", blueColorViper);
		
		
		GUILayout.EndVertical();
		
		
		// Renderer.material gives this renderer its own material copy, so other objects that share
		// the asset keep their colour.
		GetComponent<Renderer>().material.color = new Color(redColorViper, greenColorViper, blueColorViper, 1f);
	}	
}

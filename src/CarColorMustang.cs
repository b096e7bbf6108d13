/*
 * Keeps a saved RGB paint for this object. Start reads three PlayerPrefs floats, defaulting to
 * 0.0, 0.25 and 0.08, copies them into the slider fields and tints the renderer's material. OnGUI
 * then shows a small window whose sliders edit those fields, and the window function writes them
 * back to PlayerPrefs and onto the material.
 */
using UnityEngine;

public class CarColorMustang : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorMustang = 0.0f;
	private float greenColorMustang = 0.25f;
	private float blueColorMustang = 0.08f;
	
	private float redColorMustangPrefs = 0.0f;
	private float greenColorMustangPrefs = 0.0f;
	private float blueColorMustangPrefs = 0.0f;
	
	
	void Start () 
	{ 
		redColorMustangPrefs = PlayerPrefs.GetFloat("redColorMustang", 0.0f);
		greenColorMustangPrefs = PlayerPrefs.GetFloat("greenColorMustang", 0.25f);
		blueColorMustangPrefs = PlayerPrefs.GetFloat("blueColorMustang", 0.08f);
		
		redColorMustang = redColorMustangPrefs;
		greenColorMustang = greenColorMustangPrefs;
		blueColorMustang = blueColorMustangPrefs;
		GetComponent<Renderer>().material.color = new Color(redColorMustangPrefs, greenColorMustangPrefs, blueColorMustangPrefs, 1f);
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
		redColorMustang = GUILayout.HorizontalSlider (redColorMustang, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorMustang = GUILayout.HorizontalSlider (greenColorMustang, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorMustang = GUILayout.HorizontalSlider (blueColorMustang, 0.0f, 1.0f);
		
		// Each key combines the channel and the car name, so each paint script keeps its own saved
		// colour.
		PlayerPrefs.SetFloat ("redColorMustang", redColorMustang);
		PlayerPrefs.SetFloat ("greenColorMustang", greenColorMustang);
		PlayerPrefs.SetFloat ("blueColorMustang", blueColorMustang);
		
		
		GUILayout.EndVertical();
		
		
		// The Color is rebuilt from the fields on each pass, so the fields hold the state and the
		// material mirrors them.
		GetComponent<Renderer>().material.color = new Color(redColorMustang, greenColorMustang, blueColorMustang, 1f);
	}	
}

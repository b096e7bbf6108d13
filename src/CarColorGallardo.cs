/*
 * Three sliders in a "CAR PAINT" window control the RGB tint of this object's renderer material,
 * and each channel persists in PlayerPrefs. Start reads the saved floats, defaulting to 0.58, 0.62
 * and 0.61 like the field initializers. The GUI window then edits, saves and reapplies them.
 */
using UnityEngine;

public class CarColorGallardo : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorGallardo = 0.58f;
	private float greenColorGallardo = 0.62f;
	private float blueColorGallardo = 0.61f;
	
	private float redColorGallardoPrefs = 0.0f;
	private float greenColorGallardoPrefs = 0.0f;
	private float blueColorGallardoPrefs = 0.0f;
	
	void Start () 
	{ 
		redColorGallardoPrefs = PlayerPrefs.GetFloat("redColorGallardo", 0.58f);
		greenColorGallardoPrefs = PlayerPrefs.GetFloat("greenColorGallardo", 0.62f);
		blueColorGallardoPrefs = PlayerPrefs.GetFloat("blueColorGallardo", 0.61f);
		
		redColorGallardo = redColorGallardoPrefs;
		greenColorGallardo = greenColorGallardoPrefs;
		blueColorGallardo = blueColorGallardoPrefs;
		GetComponent<Renderer>().material.color = new Color(redColorGallardoPrefs, greenColorGallardoPrefs, blueColorGallardoPrefs, 1f);
	}
	
	void OnGUI()
	{
		GUI.skin = colorSkin;
		// Window ID 1 sits at x 10, y 10 and is 180 by 80 pixels. OnGUI runs for every GUI event,
		// so the window and its callback are redrawn each time.
		GUI.Window(1, new Rect(10f, 10f, 180f, 80f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	void WindowFunctionColor (int windowID) 
	{
		GUILayout.BeginVertical();
				
		GUILayout.Space(2f);
		redColorGallardo = GUILayout.HorizontalSlider (redColorGallardo, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorGallardo = GUILayout.HorizontalSlider (greenColorGallardo, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorGallardo = GUILayout.HorizontalSlider (blueColorGallardo, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat ("redColorGallardo", redColorGallardo);
		PlayerPrefs.SetFloat ("greenColorGallardo", greenColorGallardo);
		PlayerPrefs.SetFloat ("blueColorGallardo", blueColorGallardo);
		
		
		GUILayout.EndVertical();
		
		
		GetComponent<Renderer>().material.color = new Color(redColorGallardo, greenColorGallardo, blueColorGallardo , 1f);
	}	
}

/*
 * Paint picker for one car: three GUILayout sliders set the red, green and blue of this object's
 * material, and each value is stored in PlayerPrefs. Start restores the stored channels, using
 * 1.0, 0.635 and 0.0 when nothing is saved, and applies them with alpha 1. WindowFunctionColor
 * then keeps the sliders, the saved values and the material in step on every GUI pass.
 */
using UnityEngine;

public class CarColorFerrari360 : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorFerrari360 = 1.0f;
	private float greenColorFerrari360 = 0.635f;
	private float blueColorFerrari360 = 0.0f;
	
	/// <summary>
	/// Only Start uses these, as a staging copy of the loaded values before they go into the slider
	/// fields.
	/// </summary>
	private float redColorFerrari360Prefs = 0.0f;
	private float greenColorFerrari360Prefs = 0.0f;
	private float blueColorFerrari360Prefs = 0.0f;
	
	void Start () 
	{ 
		redColorFerrari360Prefs = PlayerPrefs.GetFloat("redColorFerrari360", 1.0f);
		greenColorFerrari360Prefs = PlayerPrefs.GetFloat("greenColorFerrari360", 0.635f);
		blueColorFerrari360Prefs = PlayerPrefs.GetFloat("blueColorFerrari360", 0.0f);
		
		redColorFerrari360 = redColorFerrari360Prefs;
		greenColorFerrari360 = greenColorFerrari360Prefs;
		blueColorFerrari360 = blueColorFerrari360Prefs;
		GetComponent<Renderer>().material.color = new Color(redColorFerrari360Prefs, greenColorFerrari360Prefs, blueColorFerrari360Prefs, 1f);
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
		// Each slider reads its field and writes the dragged value back, so the field is the
		// slider's only state between GUI passes.
		redColorFerrari360 = GUILayout.HorizontalSlider (redColorFerrari360, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorFerrari360 = GUILayout.HorizontalSlider (greenColorFerrari360, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorFerrari360 = GUILayout.HorizontalSlider (blueColorFerrari360, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat ("redColorFerrari360", redColorFerrari360);
		PlayerPrefs.SetFloat ("greenColorFerrari360", greenColorFerrari360);
		PlayerPrefs.SetFloat ("blueColorFerrari360", blueColorFerrari360);
		
		
		GUILayout.EndVertical();
		
		
		// .material is this renderer's own instance, so the tint leaves the shared
		// material asset untouched.
		GetComponent<Renderer>().material.color = new Color(redColorFerrari360, greenColorFerrari360, blueColorFerrari360 , 1f);
	}	
}

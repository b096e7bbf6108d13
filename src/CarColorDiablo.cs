/*
 * Shows a "CAR PAINT" window with red, green and blue sliders that recolour this object and
 * persist through PlayerPrefs. Start seeds the slider fields from the saved keys, or from 0.8,
 * 0.62 and 0.08, and paints once. After that, the window callback saves the slider values and
 * repaints on each GUI event.
 */
using UnityEngine;

public class CarColorDiablo : MonoBehaviour 
{
	public  GUISkin 	colorSkin;

	float redColorDiabloPrefs;
	float greenColorDiabloPrefs;
	float blueColorDiabloPrefs;
	
	float redColorDiablo = 0.8f;		
	float greenColorDiablo = 0.62f;
	float blueColorDiablo = 0.08f;
	
	void Start() 
	{
		redColorDiabloPrefs 		= PlayerPrefs.GetFloat("redColorDiablo", 0.8f);
		greenColorDiabloPrefs 		= PlayerPrefs.GetFloat("greenColorDiablo", 0.62f);
		blueColorDiabloPrefs 		= PlayerPrefs.GetFloat("blueColorDiablo", 0.08f);
		
		redColorDiablo 				= redColorDiabloPrefs;
		greenColorDiablo 			= greenColorDiabloPrefs;
		blueColorDiablo 			= blueColorDiabloPrefs;
		
		GetComponent<Renderer>().material.color = new Color(redColorDiabloPrefs, greenColorDiabloPrefs, blueColorDiabloPrefs, 1);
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
		redColorDiablo = GUILayout.HorizontalSlider(redColorDiablo, 0.0f, 1.0f);
		GUILayout.Space(2);
		greenColorDiablo = GUILayout.HorizontalSlider(greenColorDiablo, 0.0f, 1.0f);
		GUILayout.Space(2);
		blueColorDiablo = GUILayout.HorizontalSlider(blueColorDiablo, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat("redColorDiablo", redColorDiablo);
		PlayerPrefs.SetFloat("greenColorDiablo", greenColorDiablo);
		PlayerPrefs.SetFloat("blueColorDiablo", blueColorDiablo);

		GUILayout.EndVertical();
	 
		// Alpha stays at 1. Reading .material gives this renderer its own material instance, so
		// the shared asset is not recoloured.
		GetComponent<Renderer>().material.color = new Color(redColorDiablo, greenColorDiablo, blueColorDiablo, 1);
	}
}

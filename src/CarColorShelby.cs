/*
 * Lets the player mix this object's paint from three 0–1 sliders and remembers the mix in
 * PlayerPrefs. On Start, the stored channels, or 0.286, 0.168 and 0.023 if none are stored, seed
 * both the slider fields and the material colour. Each GUI pass after that saves the slider
 * positions and repaints.
 */
using UnityEngine;

public class CarColorShelby : MonoBehaviour
{
	public GUISkin colorSkin;
	private float redColorShelby = 0.286f;
	private float greenColorShelby = 0.168f;
	private float blueColorShelby = 0.023f;
	
	private float redColorShelbyPrefs = 0.0f;
	private float greenColorShelbyPrefs = 0.0f;
	private float blueColorShelbyPrefs = 0.0f;
	
	void Start () 
	{ 
		redColorShelbyPrefs = PlayerPrefs.GetFloat("redColorShelby", 0.286f);
		greenColorShelbyPrefs = PlayerPrefs.GetFloat("greenColorShelby", 0.168f);
		blueColorShelbyPrefs = PlayerPrefs.GetFloat("blueColorShelby", 0.023f);
		
		redColorShelby = redColorShelbyPrefs;
		greenColorShelby = greenColorShelbyPrefs;
		blueColorShelby = blueColorShelbyPrefs;
		// Painting here shows the saved colour from the first frame, before any GUI pass has run.
		GetComponent<Renderer>().material.color = new Color(redColorShelbyPrefs, greenColorShelbyPrefs, blueColorShelbyPrefs, 1f);
	}
	
	void OnGUI()
	{
		// The skin is set before the window so its styles apply to the window frame and its
		// sliders.
		GUI.skin = colorSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 80f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	void WindowFunctionColor (int windowID) 
	{
		GUILayout.BeginVertical();
				
		GUILayout.Space(2f);
		redColorShelby = GUILayout.HorizontalSlider (redColorShelby, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorShelby = GUILayout.HorizontalSlider (greenColorShelby, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorShelby = GUILayout.HorizontalSlider (blueColorShelby, 0.0f, 1.0f);
		
		PlayerPrefs.SetFloat ("redColorShelby", redColorShelby);
		PlayerPrefs.SetFloat ("greenColorShelby", greenColorShelby);
		PlayerPrefs.SetFloat ("blueColorShelby", blueColorShelby);
		
		
		GUILayout.EndVertical();
		
		
		GetComponent<Renderer>().material.color = new Color(redColorShelby, greenColorShelby, blueColorShelby , 1f);
	}	
}

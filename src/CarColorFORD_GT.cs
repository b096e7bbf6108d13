/*
 * Lets the player tint this object's material with three RGB sliders and keeps the choice in
 * PlayerPrefs under one key per channel. Start loads the saved channels and paints the material
 * once. When a channel has nothing saved, Start uses the same value the field starts with. After
 * that, OnGUI draws the window on each GUI event, and WindowFunctionColor reads the sliders, saves
 * them and repaints.
 */
using UnityEngine;

public class CarColorFORD_GT : MonoBehaviour
{
	public GUISkin colorSkin;
	/// <summary>
	/// Slider state for each channel, from 0 to 1. Start overwrites these from PlayerPrefs before
	/// the first GUI pass.
	/// </summary>
	private float redColorFORD_GT = 0.353f;
	private float greenColorFORD_GT = 0.0f;
	private float blueColorFORD_GT = 0.0f;
	
	private float redColorFORD_GTPrefs = 0.0f;
	private float greenColorFORD_GTPrefs = 0.0f;
	private float blueColorFORD_GTPrefs = 0.0f;
	
	void Start () 
	{ 
		redColorFORD_GTPrefs = PlayerPrefs.GetFloat("redColorFORD_GT", 0.353f);
		greenColorFORD_GTPrefs = PlayerPrefs.GetFloat("greenColorFORD_GT", 0.0f);
		blueColorFORD_GTPrefs = PlayerPrefs.GetFloat("blueColorFORD_GT", 0.0f);
		
		redColorFORD_GT = redColorFORD_GTPrefs;
		greenColorFORD_GT = greenColorFORD_GTPrefs;
		blueColorFORD_GT = blueColorFORD_GTPrefs;
		GetComponent<Renderer>().material.color = new Color(redColorFORD_GTPrefs, greenColorFORD_GTPrefs, blueColorFORD_GTPrefs, 1f);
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
		redColorFORD_GT = GUILayout.HorizontalSlider (redColorFORD_GT, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		greenColorFORD_GT = GUILayout.HorizontalSlider (greenColorFORD_GT, 0.0f, 1.0f);
		
		GUILayout.Space(2f);
		blueColorFORD_GT = GUILayout.HorizontalSlider (blueColorFORD_GT, 0.0f, 1.0f);
		
		// These writes run on every pass through the window function, not only when a slider
		// moves.
		PlayerPrefs.SetFloat ("redColorFORD_GT", redColorFORD_GT);
		PlayerPrefs.SetFloat ("greenColorFORD_GT", greenColorFORD_GT);
		PlayerPrefs.SetFloat ("blueColorFORD_GT", blueColorFORD_GT);
		
		
		GUILayout.EndVertical();
		
		
		GetComponent<Renderer>().material.color = new Color(redColorFORD_GT, greenColorFORD_GT, blueColorFORD_GT , 1f);
	}	
}

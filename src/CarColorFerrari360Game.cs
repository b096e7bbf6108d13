/*
 * Recolours this object's material once, at Start, from the red, green and blue values kept in
 * PlayerPrefs. Absent keys give 1.0, 0.635 and 0.0, so a fresh install shows that colour at full
 * opacity.
 */
using UnityEngine;

public class CarColorFerrari360Game : MonoBehaviour 
{	
	private float redColorFerrari360Prefs;
	private float greenColorFerrari360Prefs;
	private float blueColorFerrari360Prefs;

	private void Start() 
	{		
		redColorFerrari360Prefs 	= PlayerPrefs.GetFloat("redColorFerrari360", 1.0f);	
		greenColorFerrari360Prefs 	= PlayerPrefs.GetFloat("greenColorFerrari360", 0.635f);
		blueColorFerrari360Prefs 	= PlayerPrefs.GetFloat("blueColorFerrari360", 0.0f);
        
        GetComponent<Renderer>().material.color = new Color(redColorFerrari360Prefs, greenColorFerrari360Prefs, blueColorFerrari360Prefs, 1);
    }
}

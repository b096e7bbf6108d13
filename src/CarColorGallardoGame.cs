/*
 * Applies the stored paint colour to this object's material once, at Start. It reads three float
 * keys from PlayerPrefs and uses 0.58, 0.62 and 0.61 for any that are missing.
 */
using UnityEngine;

public class CarColorGallardoGame : MonoBehaviour 
{    
	private float redColorGallardoPrefs;
	private float greenColorGallardoPrefs;
	private float blueColorGallardoPrefs;

	private void Start() 
	{		
		redColorGallardoPrefs 	= PlayerPrefs.GetFloat("redColorGallardo", 0.58f);
		greenColorGallardoPrefs = PlayerPrefs.GetFloat("greenColorGallardo", 0.62f);
		blueColorGallardoPrefs 	= PlayerPrefs.GetFloat("blueColorGallardo", 0.61f);
        
        GetComponent<Renderer>().material.color = new Color(redColorGallardoPrefs, greenColorGallardoPrefs, blueColorGallardoPrefs, 1);
    }
}

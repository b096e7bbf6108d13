/*
 * Recolours this object's material once, at Start, from three PlayerPrefs channels. Defaults are
 * 0, 0.176 and 0.52, so an unsaved game still shows a colour.
 */
using UnityEngine;

public class CarColorViperGame : MonoBehaviour 
{	
	private float redColorViperPrefs;
	private float greenColorViperPrefs;
	private float blueColorViperPrefs;

	private void Start() 
	{		
		redColorViperPrefs 		= PlayerPrefs.GetFloat("redColorViper", 0f);
		greenColorViperPrefs 	= PlayerPrefs.GetFloat("greenColorViper", 0.176f);
		blueColorViperPrefs 	= PlayerPrefs.GetFloat("blueColorViper", 0.52f);
        
        GetComponent<Renderer>().material.color = new Color(redColorViperPrefs, greenColorViperPrefs, blueColorViperPrefs, 1);
    }
}

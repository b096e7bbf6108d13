/*
 * Paints this object's material once, at Start, with the colour stored under the same three keys
 * that CarColorAston writes. When nothing is saved yet, it falls back to the same defaults of 0.1,
 * 0.22 and 0.28.
 */
using UnityEngine;

public class CarColorAstonGame : MonoBehaviour 
{    
	private float redColorAstonPrefs;
	private float greenColorAstonPrefs;
	private float blueColorAstonPrefs;

	private void Start() 
	{		
		redColorAstonPrefs 		= PlayerPrefs.GetFloat("redColorAston", 0.1f);
		greenColorAstonPrefs 	= PlayerPrefs.GetFloat("greenColorAston", 0.22f);
		blueColorAstonPrefs 	= PlayerPrefs.GetFloat("blueColorAston", 0.28f);
        
        GetComponent<Renderer>().material.color = new Color(redColorAstonPrefs, greenColorAstonPrefs, blueColorAstonPrefs, 1);
    }
}

/*
 * Applies the colour stored under the keys that CarColorCarrera writes, once, at Start, using
 * 0.04, 0.17 and 0.157 for any missing key. Later changes to the prefs are not picked up.
 */
using UnityEngine;

public class CarColorCarreraGame : MonoBehaviour 
{	
	private float redColorCarreraPrefs;
	private float greenColorCarreraPrefs;
	private float blueColorCarreraPrefs;

	private void Start() 
	{		
		redColorCarreraPrefs 	= PlayerPrefs.GetFloat("redColorCarrera", 0.04f);
		greenColorCarreraPrefs 	= PlayerPrefs.GetFloat("greenColorCarrera", 0.17f);
		blueColorCarreraPrefs 	= PlayerPrefs.GetFloat("blueColorCarrera", 0.157f);
        
        GetComponent<Renderer>().material.color = new Color(redColorCarreraPrefs, greenColorCarreraPrefs, blueColorCarreraPrefs, 1);
	}
}

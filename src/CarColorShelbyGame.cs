/*
 * Reads the stored colour channels once, at Start, and applies them to this object's material at
 * full opacity. It falls back to 0.286, 0.168 and 0.023 per missing key.
 */
using UnityEngine;

public class CarColorShelbyGame : MonoBehaviour 
{	
	private float redColorShelbyPrefs;
	private float greenColorShelbyPrefs;
	private float blueColorShelbyPrefs;

	private void Start() 
	{		
		redColorShelbyPrefs 	= PlayerPrefs.GetFloat("redColorShelby", 0.286f);
		greenColorShelbyPrefs 	= PlayerPrefs.GetFloat("greenColorShelby", 0.168f);
		blueColorShelbyPrefs 	= PlayerPrefs.GetFloat("blueColorShelby", 0.023f);
        
        GetComponent<Renderer>().material.color = new Color(redColorShelbyPrefs, greenColorShelbyPrefs, blueColorShelbyPrefs, 1);
    }
}

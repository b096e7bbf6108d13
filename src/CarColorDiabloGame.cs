/*
 * Colours this object's material once, at Start, from the channels that CarColorDiablo stores. Any
 * missing key becomes 0.8, 0.62 or 0.08 respectively.
 */
using UnityEngine;

public class CarColorDiabloGame : MonoBehaviour 
{	
	private float redColorDiabloPrefs;
	private float greenColorDiabloPrefs;
	private float blueColorDiabloPrefs;

	private void Start()
	{		
		redColorDiabloPrefs 	= PlayerPrefs.GetFloat("redColorDiablo", 0.8f);
		greenColorDiabloPrefs 	= PlayerPrefs.GetFloat("greenColorDiablo", 0.62f);
		blueColorDiabloPrefs 	= PlayerPrefs.GetFloat("blueColorDiablo", 0.08f);
        
        GetComponent<Renderer>().material.color = new Color(redColorDiabloPrefs, greenColorDiabloPrefs, blueColorDiabloPrefs, 1);
	}
}

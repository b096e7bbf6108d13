/*
 * Restores one stored material onto two meshes. Awake looks up the MeshRenderer on game_objects[0]
 * and game_objects[1] ahead of Start. Start then reads the integer index from PlayerPrefs, with 0
 * when unset, and assigns that MatList element to both renderers.
 */
using UnityEngine;

public class ChangeCarMat_SunstormGame : MonoBehaviour 
{		
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberSunstorm;
	
	void Awake() 
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();		
	}
		
	void Start()
	{		
		MatNumberSunstorm 		= PlayerPrefs.GetInt("MatNumberSunstorm", 0);
		CurrentMat 			= MatList[MatNumberSunstorm];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;		
	}
}

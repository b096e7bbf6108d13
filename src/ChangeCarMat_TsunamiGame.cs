/*
 * Awake caches two MeshRenderers from game_objects[0] and game_objects[1]. Start then picks
 * MatList at the index stored in PlayerPrefs, or 0 when nothing is saved, and assigns that same
 * material to both renderers.
 */
using UnityEngine;

public class ChangeCarMat_TsunamiGame : MonoBehaviour 
{	
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberTsunami;
	
	void Awake() 
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();		
	}
	
	
	void Start()
	{		
		MatNumberTsunami 		= PlayerPrefs.GetInt("MatNumberTsunami", 0); 
		CurrentMat 			= MatList[MatNumberTsunami];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;		
	}
}

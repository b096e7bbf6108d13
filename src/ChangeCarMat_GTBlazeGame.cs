/*
 * Awake caches the MeshRenderers of the first two game_objects, so they exist before Start uses
 * them. Start reads the stored material index from PlayerPrefs, defaulting to 0, and assigns that
 * MatList entry to both renderers.
 */
using UnityEngine;

public class ChangeCarMat_GTBlazeGame : MonoBehaviour 
{
	public GameObject[] 		game_objects;
	
	MeshRenderer 				meshRenderer0;
	MeshRenderer 				meshRenderer1;
	Material 					CurrentMat;
	
	public Material[] 		MatList;
	int 				MatNumberGTBlaze;

	void Awake() 
	{
		meshRenderer0 	= game_objects[0].GetComponent<MeshRenderer>();		
		meshRenderer1 	= game_objects[1].GetComponent<MeshRenderer>();
	}
		
	void Start()
	{		
		MatNumberGTBlaze 		= PlayerPrefs.GetInt("MatNumberGTBlaze", 0); 
		CurrentMat 			= MatList[MatNumberGTBlaze];		
		meshRenderer0.material 	= CurrentMat;		
		meshRenderer1.material 	= CurrentMat;		
	}
}

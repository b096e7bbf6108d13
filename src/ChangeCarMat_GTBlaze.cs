/*
 * Lets the player cycle the paint material of two mesh renderers with "<" and ">" buttons and
 * keeps the chosen index in PlayerPrefs. OnEnable restores that index, default 0, and applies the
 * MatList entry at that index to both renderers. The window function shifts the index with
 * wraparound, saves it and hands the visible change to the Wait coroutine.
 */
using UnityEngine;
using System.Collections;

public class ChangeCarMat_GTBlaze : MonoBehaviour
{
	public GUISkin gameSkin;
	public GameObject[] game_objects;
	MeshRenderer meshRenderer0;
	MeshRenderer meshRenderer1;
	Material CurrentMat;
	public Material[] MatList;
	
	int MatNumberGTBlaze;
	
	void OnEnable ()
	{
		meshRenderer0 = game_objects[0].GetComponent<MeshRenderer>();
		meshRenderer1 = game_objects[1].GetComponent<MeshRenderer>();
		
		MatNumberGTBlaze = PlayerPrefs.GetInt("MatNumberGTBlaze", 0);
		
		CurrentMat = MatList[MatNumberGTBlaze];
		

		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
	
	void OnGUI()
	{
		GUI.skin = gameSkin;
		GUI.Window(1, new Rect(10f, 10f, 180f, 50f), WindowFunctionColor, "CAR PAINT");
	}
	
	
	
	void WindowFunctionColor (int windowID) 
	{				 
			GUI.skin = gameSkin;

			GUILayout.BeginHorizontal();
			GUILayout.BeginVertical();

			GUILayout.Space(1f);
			
			GUILayout.BeginHorizontal();
			
			if (GUILayout.Button("<"))
			{  
				MatNumberGTBlaze -= 1;
				
				if (MatNumberGTBlaze < 0)
				{
					// Wraps to the last entry: with three materials, pressing "<" at 0 gives -1,
					// which becomes 2.
					MatNumberGTBlaze = MatList.Length - 1;
				}
				
				CurrentMat = MatList[MatNumberGTBlaze];
				

				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberGTBlaze", MatNumberGTBlaze);
			}
			if (GUILayout.Button(">"))
			{  
				MatNumberGTBlaze += 1;
				
				if (MatNumberGTBlaze > MatList.Length - 1)
				{
					// Wraps to the start: with three materials, pressing ">" at 2 gives 3, which
					// is past the end, so it becomes 0.
					MatNumberGTBlaze = 0;
				}
				
				CurrentMat = MatList[MatNumberGTBlaze];
				

				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberGTBlaze", MatNumberGTBlaze);
			}
			
			GUILayout.EndHorizontal();	
				
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
	}
	
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.1f);
		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
}

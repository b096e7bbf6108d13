/*
 * Paint selector for two mesh renderers: MatList holds the choices, and an int index saved in
 * PlayerPrefs picks one. OnEnable reads the index (0 if unset) and applies that material to both
 * renderers. Each button press steps the index with wraparound, stores it and lets Wait apply it
 * after 0.1 seconds.
 */
using UnityEngine;
using System.Collections;

public class ChangeCarMat_R18 : MonoBehaviour
{
	public GUISkin gameSkin;
	public GameObject[] game_objects;
	MeshRenderer meshRenderer0;
	MeshRenderer meshRenderer1;
	Material CurrentMat;
	public Material[] MatList;
	
	int MatNumberR18;
	
	void OnEnable ()
	{
		meshRenderer0 = game_objects[0].GetComponent<MeshRenderer>();
		meshRenderer1 = game_objects[1].GetComponent<MeshRenderer>();
		
		MatNumberR18 = PlayerPrefs.GetInt("MatNumberR18", 0);
		
		CurrentMat = MatList[MatNumberR18];
		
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
			
			// The layout groups open horizontal, vertical, horizontal and close in reverse order
			// below, because GUILayout needs each Begin matched by its End.
			GUILayout.BeginHorizontal();
			
			if (GUILayout.Button("<"))
			{  
				MatNumberR18 -= 1;
				
				if (MatNumberR18 < 0)
				{
					MatNumberR18 = MatList.Length - 1;
				}
				
				CurrentMat = MatList[MatNumberR18];
				

				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberR18", MatNumberR18);
			}
			if (GUILayout.Button(">"))
			{  
				MatNumberR18 += 1;
				
				if (MatNumberR18 > MatList.Length - 1)
				{
					MatNumberR18 = 0;
				}
				
				CurrentMat = MatList[MatNumberR18];
				

				
				StartCoroutine(Wait());
				
				PlayerPrefs.SetInt("MatNumberR18", MatNumberR18);
			}
			
			GUILayout.EndHorizontal();	
				
			GUILayout.EndVertical();
			GUILayout.EndHorizontal();
	}
	
	IEnumerator Wait()
	{
		// CurrentMat is read after the delay, so two quick presses both apply the latest choice,
		// not the one that was current when each started.
		yield return new WaitForSeconds(0.1f);
		meshRenderer0.material = CurrentMat;
		meshRenderer1.material = CurrentMat;
	}
}

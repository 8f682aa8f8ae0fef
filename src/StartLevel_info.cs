/*
 * On scene start, shows a mission info panel when arriving from the menu, or otherwise starts play
 * directly with task text, an optional flying camera and music.
 */
using UnityEngine;

public class StartLevel_info : MonoBehaviour 
{

public 	GameObject 	Level_One_info;
public	GameObject	other_level_info;
public 	GameObject 	FlyingCamera;
public	MM_Setting	musicplay;
	// Use this for initialization
	void Start () 
	{
	if (PlayerPref.IsComeFromMenu)
		{
			if(PlayerPref.MissionNo==1 || PlayerPref.MissionNo==2)
				{
					Level_One_info.SetActive(true);
					// Delayed 0.05 seconds so the panel's sound plays after activation.
					Invoke("leveloneinfo",0.05f);
				}
			else
				{
					other_level_info.SetActive(true);
				}  
		}
	else
		{
			gameObject.GetComponent<GP_animation>().TargetTaskTextShow();	
		 	if(FlyingCamera)
				FlyingCamera.SetActive(true);

			if(musicplay)
				musicplay.MusicPlay();
		}
	
	// Cleared on both paths, so a later load skips the panels.
	PlayerPref.IsComeFromMenu=false;

	}

	void leveloneinfo()
	{
		Level_One_info.GetComponent<Info>().PlaySound ();
	}
}

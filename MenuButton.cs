/*
 * A button drawn as a GUI texture that reacts to touches on any platform, and to mouse events when
 * not on Android. A touch that begins on it shows the highlight texture and plays a click if the
 * "sound" preference is 1. Lifting the finger restores the normal texture, and runs ActionUp only
 * if the release lands on the button. ActionUp then loads a scene, swaps the play and pause
 * windows, or records an unlocked level, depending on btn. The static is_btn_press is shared by
 * all buttons and gates the mouse release and the Escape quit.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public enum sPause
{
    Mainmenu,
    Replay,
    Play,
    Pause,
    Resume,
	Next,
}

[Serializable]
public enum Animation_status
{

	idle,
	l_animation_in,
	l_animation_out,
	r_animation_in,	
	r_animation_out,
}

[Serializable]
public enum Arrow
{
	Next,
	Back,
}

[Serializable]
public enum Status
{
	Race,
	Rate,
	More,
	Facebook,
	Start,
	Back,
}

[Serializable]
public class MenuButton : MonoBehaviour 
{
	public sPause btn= sPause.Mainmenu;
	public Texture2D normal_texture;
	public Texture2D selectr_texture;
	
	public AudioSource audio_source;
	
	/// <summary>
	/// Static, so a single flag is shared by every MenuButton instance.
	/// </summary>
	[NonSerialized]
	public static bool is_btn_press=false;
	
	
	public GameObject Play_window;
	public GameObject Loaing_window;
	
	public GameObject window_Pause;
	public int Level_no;




	public void Start () 
	{
		
	}
	
	public void Pause()
	{
		is_btn_press = false;
	}
	
	public void play_btn_sound()
	{
	
		if(PlayerPrefs.GetInt("sound")==1)
		audio_source.Play();
	}
	public void Update()
	{
		if(Input.touchCount > 0)
		{
			for(int i = 0; i < Input.touchCount ; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began)
				{
					if(guiTexture.HitTest(touch.position))
					{
						guiTexture.texture = selectr_texture;
						play_btn_sound();
						
					}
				}
			
				if (touch.phase == TouchPhase.Ended)
				{
					if(guiTexture.HitTest(touch.position))
					{
						ActionUp();
					}
					// Reset on every ended touch, even off the button, so the highlight doesn't
					// stick when a finger slides away.
					guiTexture.texture = normal_texture;
				}
			
			}
		}
		
		// Escape quits only from a Mainmenu button, and only while the shared flag is clear.
		if(btn == sPause.Mainmenu)
		{
			if(!is_btn_press)
			{
				if(Input.GetKeyDown(KeyCode.Escape))
				{
				
					Application.Quit();
				}
			}
		
		}
	}
	
	public void OnMouseEnter()
	{
		if(!IsMobile())
			guiTexture.texture = selectr_texture;
	}
	
	public void OnMouseExit()
	{
		if(!IsMobile())
			guiTexture.texture = normal_texture;
	}
	
	public void OnMouseUp()
	{
		// On Android the touch loop in Update handles releases, so this mouse path is skipped
		// there.
		if(!is_btn_press && !IsMobile())
		{
			ActionUp();
			play_btn_sound();
		}
	}
	
	public void ActionUp()
	{
		switch(btn)
		{
			case sPause.Mainmenu:
				Time.timeScale = 1;
				Application.LoadLevel(0);
			break;
			case sPause.Replay:
				Time.timeScale = 1;
				Application.LoadLevel("Level 9");
			break;
			case sPause.Pause:
				Play_window.active=false;
				window_Pause.active=true;
               // A time scale of 0 freezes time-scaled updates while the pause window shows, and
               // Resume sets it back to 1.
               Time.timeScale = 0;
			break;
			
			case sPause.Resume:
				Play_window.active=true;
				window_Pause.active=false;
               Time.timeScale = 1;
			break;
			
			case sPause.Next:
				// Max keeps the unlock count from shrinking: with 5 stored and Level_no 2 it stays
				// 5, and with 2 stored it becomes 3.
				PlayerPrefs.SetInt("Total_unlock_levels",Math.Max(PlayerPrefs.GetInt("Total_unlock_levels"),Level_no+1));
				Application.LoadLevel(0);
               Time.timeScale = 1;
			break;
		}
	}
	
	
	public bool IsMobile()
	{
		return Application.platform == RuntimePlatform.Android;
	}
	
	
	public IEnumerator reset()
	{
		// Clears the shared flag after a 0.2 second wait measured in scaled time.
		yield return new WaitForSeconds(0.2f); 
		is_btn_press = false;          
	}
}

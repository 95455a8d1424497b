/*
 * Builds a scene-like MenuButton, optionally sets its kind from the first argument as an sPause
 * name, and turns sound on. It then simulates one touch beginning and ending inside the button's
 * rect and prints the resulting state.
 */
using System;
using UnityEngine;

MenuButton button = Scene();
if (args.Length > 0)
	button.btn = Enum.Parse<sPause>(args[0]);
PlayerPrefs.SetInt("sound", 1);
Input.touches = new Touch[1];
// (50,50) falls inside the 10..110 rect set in Scene, and the default phase is Began.
Input.touches[0].position = new(50);
button.Update();
Input.touches[0].phase = TouchPhase.Ended;
button.Update();
Console.WriteLine("sound: {0}\nplay window: {1}\npause window: {2}\ntimeScale: {3}\nscene: {4}\nTotal_unlock_levels: {5}",
	button.audio_source.played, button.Play_window.active, button.window_Pause.active,
	Time.timeScale, Application.loadedLevel, PlayerPrefs.GetInt("Total_unlock_levels"));

public partial class Program
{
	public static MenuButton Scene()
	{
		MenuButton button = new();
		button.normal_texture = new();
		button.selectr_texture = new();
		button.audio_source = new();
		button.Play_window = new();
		button.Play_window.active = true;
		button.window_Pause = new();
		button.guiTexture.rect = new(10, 10, 100, 100);
		button.Level_no = 3;
		return button;
	}
}

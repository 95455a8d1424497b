/*
 * Drives MenuButton through the stub's shared static state and checks texture, sound, scene, time
 * scale and windows. xUnit makes a new instance per test, so each test gets a fresh scene and
 * freshly reset statics.
 */
using UnityEngine;
using Xunit;
using static MenuButton;
using static UnityEngine.Application;

public class MenuButtonTests
{
	MenuButton button = Program.Scene();

	public MenuButtonTests()
	{
		PlayerPrefs.SetInt("sound", 1);
		PlayerPrefs.SetInt("Total_unlock_levels", 0);
		Input.touches = new Touch[0];
		loadedLevel = null;
		// Neither 0 nor 1, so whichever value ActionUp sets shows up as a change.
		Time.timeScale = 0.5f;
	}

	(Texture2D, bool, object) Seen() => (button.guiTexture.texture, button.audio_source.played, loadedLevel);

	// Level_no is 3, then an earlier level's 1
	[Theory]
	[InlineData(sPause.Mainmenu, 1f, 0, 0, true, true)]
	[InlineData(sPause.Replay, 1f, "Level 9", 0, true, true)]
	[InlineData(sPause.Pause, 0f, null, 0, false, true)]
	[InlineData(sPause.Resume, 1f, null, 0, true, false)]
	[InlineData(sPause.Next, 1f, 0, 4, true, true)]
	public void ActionUpDoesItsJob(sPause btn, float timeScale, object scene, int unlocked, bool play, bool pause)
	{
		button.btn = btn;
		button.window_Pause.active = true;
		button.ActionUp();
		button.Level_no = 1;
		button.ActionUp();
		// For Next, Level_no 3 leaves Total_unlock_levels at 4, and the second call at level 1
		// keeps it there.
		Assert.Equal((timeScale, scene, unlocked, play, pause), (Time.timeScale, loadedLevel, PlayerPrefs.GetInt("Total_unlock_levels"), button.Play_window.active, button.window_Pause.active));
	}

	[Fact]
	public void EscapeQuitsMainmenuOnceUnlocked()
	{
		Input.keyDown = KeyCode.Escape;
		button.btn = sPause.Replay;
		button.Update();
		button.btn = sPause.Mainmenu;
		// The lock is static on MenuButton, and while it is set neither the Escape update nor
		// OnMouseUp may quit or load a scene.
		is_btn_press = true;
		button.Update();
		button.OnMouseUp();
		Assert.Equal((false, null), (quit, loadedLevel));
		// Only once paused does Escape quit, on the next Update.
		button.Pause();
		button.Update();
		Assert.True(quit);
	}

	[Fact]
	public void TouchesSelectAndFireOnlyInside()
	{
		Input.touches = new Touch[2]; // (0, 0) is outside
		Input.touches[0].phase = TouchPhase.Ended;
		// Touch 0 ends at (0,0), outside the rect, and touch 1 begins at (50,50), inside, so the
		// button selects and sounds but loads nothing yet.
		Input.touches[1].position = new(50);
		button.Update();
		Assert.Equal((button.selectr_texture, true, null), Seen());
		Input.touches[1].phase = TouchPhase.Ended;
		button.Update();
		Assert.Equal((button.normal_texture, true, 0), Seen());
	}

	[Fact]
	public void MouseWorksOffAndroid()
	{
		platform = RuntimePlatform.Android;
		button.OnMouseEnter();
		button.OnMouseExit();
		button.OnMouseUp();
		Assert.Equal((null, false, null), Seen());
		platform = default;
		button.OnMouseEnter();
		Assert.Same(button.selectr_texture, button.guiTexture.texture);
		button.OnMouseExit();
		button.OnMouseUp();
		Assert.Equal((button.normal_texture, true, 0), Seen());
	}

	[Fact]
	public void ClickSoundIsSilentWhenSoundIsOff()
	{
		PlayerPrefs.SetInt("sound", 0);
		button.play_btn_sound();
		Assert.False(button.audio_source.played);
	}

	[Fact]
	public void ResetFreesTheLockAfterAWait()
	{
		is_btn_press = true;
		var routine = button.reset();
		// The first step yields a 0.2 second wait with the lock still held, and the next step
		// clears it.
		routine.MoveNext();
		Assert.Equal((0.2f, true), (((WaitForSeconds)routine.Current).seconds, is_btn_press));
		routine.MoveNext();
		Assert.False(is_btn_press);
	}
}

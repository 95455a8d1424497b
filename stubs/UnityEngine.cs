// A plain stand-in for Unity, not Unity: what the scripts and the host's part use.
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;

namespace UnityEngine;

public class MonoBehaviour
{
	public GUITexture guiTexture = new();
}

public class GUITexture
{
	public Texture2D texture;
	public RectangleF rect;
	public bool HitTest(Vector2 position) => rect.Contains(position.X, position.Y);
}

public class Texture2D
{
}

public class AudioSource
{
	public bool played;
	public void Play() => played = true;
}

public class GameObject
{
	public bool active;
}

public static class PlayerPrefs
{
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}

public enum TouchPhase
{
	Began,
	Ended,
}

public struct Touch
{
	public TouchPhase phase;
	public Vector2 position;
}

public enum KeyCode
{
	Escape = 27,
}

public static class Input
{
	public static Touch[] touches = { };
	public static KeyCode keyDown;
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
	/// <summary>
	/// True on every call while keyDown matches, unlike Unity, where GetKeyDown is true only during
	/// the frame the key goes down.
	/// </summary>
	public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public enum RuntimePlatform
{
	Android = 11,
}

public static class Application
{
	public static RuntimePlatform platform;
	public static object loadedLevel;
	public static bool quit;
	public static void Quit() => quit = true;
	public static void LoadLevel(object level) => loadedLevel = level;
}

public static class Time
{
	public static float timeScale = 1;
}

public class WaitForSeconds(float seconds)
{
	public float seconds = seconds;
}

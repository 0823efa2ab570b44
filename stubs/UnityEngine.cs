// Stand-in for the Unity engine API: what the scripts call, and what the example host needs to play the engine's part.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static List<(MonoBehaviour script, string metodo, float hora)> pendientes = new();
		public string name { get; set; }

		public void Invoke(string methodName, float time)
		{
			pendientes.Add((this, methodName, Time.time + time));
		}
	}

	public class GameObject
	{
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class AudioSource
	{
		public void Play()
		{
			Console.WriteLine("Pitido");
		}
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static KeyCode? pulsada;

		public static bool GetKeyDown(KeyCode key)
		{
			return pulsada == key;
		}
	}

	public static class Time
	{
		public static float deltaTime = 0.02f, time;
	}

	public static class Mathf
	{
		public static int FloorToInt(float f)
		{
			return (int)Math.Floor(f);
		}

		public static float Min(float a, float b)
		{
			return Math.Min(a, b);
		}
	}

	/// <summary>
	/// LoadLevel and Quit only set nivel and salir for the host to act on, whereas Unity loads the
	/// level or closes the application itself.
	/// </summary>
	public static class Application
	{
		public static int? nivel;
		public static bool salir;

		public static void LoadLevel(int index)
		{
			nivel = index;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Abre " + url);
		}

		public static void Quit()
		{
			salir = true;
		}
	}

	namespace UI
	{
		public class Text
		{
			public string text;
		}
	}
}

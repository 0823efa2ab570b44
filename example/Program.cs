// Example host: plays Unity's part (loads scenes, runs frames, presses keys and buttons) for commands from standard input.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// escena[0] is always the Botones script, and escena[1] is the game script once a level above 0 is
/// loaded; Estado relies on this layout.
/// </summary>
public class Program {
	static MonoBehaviour[] escena;
	static int frames;

	public static void Main()
	{
		// These statics outlive a call, so they are reset here to let Main run again in the same
		// process.
		Application.salir = false;
		frames = 0;
		Cargar(0);
		Console.WriteLine(Estado());
		string linea;
		while (!Application.salir && (linea = Console.ReadLine()) != null)
		{
			// A number is seconds to simulate: with deltaTime 0.02, "1" rounds to 50 frames, and a
			// negative or tiny value runs none.
			if (float.TryParse(linea, out float segundos))
			{
				for (int i = (int)Math.Round(segundos / Time.deltaTime); i > 0; i--)
				{
					Frame();
				}
			}
			else if (linea == "esc")
			{
				// The key is held for exactly one frame, so GetKeyDown reports it once.
				Input.pulsada = KeyCode.Escape;
				Frame();
				Input.pulsada = null;
			}
			else
			{
				// Any other line names a public method, called on each script that declares it; a
				// name no script declares does nothing.
				foreach (var s in escena)
				{
					Llamar(s, linea, BindingFlags.Public);
				}
			}
			// A level requested by the command is loaded after it finishes and before the status
			// is printed.
			if (Application.nivel is int n)
			{
				Application.nivel = null;
				Cargar(n);
			}
			Console.WriteLine(Estado());
		}
	}

	static void Llamar(MonoBehaviour script, string metodo, BindingFlags visibilidad)
	{
		// DeclaredOnly skips inherited methods, so only the script's own class is searched.
		script.GetType().GetMethod(metodo, visibilidad | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(script, null);
	}

	static void Cargar(int n)
	{
		// Scheduled calls from the previous scene are dropped so they cannot fire in the new one.
		MonoBehaviour.pendientes.Clear();
		escena = [new Botones()];
		if (n > 0)
		{
			MonoBehaviour juego = n == 1 ? new Tiempo() : new Entrenamiento();
			// Each public field gets a fresh instance, and script fields take the field's name,
			// which Estado prints as the menu name.
			foreach (var campo in juego.GetType().GetFields())
			{
				object valor = Activator.CreateInstance(campo.FieldType);
				(valor as MonoBehaviour)?.name = campo.Name;
				campo.SetValue(juego, valor);
			}
			escena = [escena[0], juego];
		}
		foreach (var s in escena)
		{
			Llamar(s, "Start", BindingFlags.NonPublic);
		}
	}

	static void Frame()
	{
		// frames is not reset by Cargar, so Time.time keeps rising across level loads.
		Time.time = ++frames * Time.deltaTime;
		foreach (var s in escena)
		{
			Llamar(s, "Update", BindingFlags.NonPublic);
		}
		// FindAll takes a copy, so removing is safe, and calls scheduled during this loop wait for
		// a later frame.
		foreach (var p in MonoBehaviour.pendientes.FindAll(p => p.hora <= Time.time))
		{
			MonoBehaviour.pendientes.Remove(p);
			Llamar(p.script, p.metodo, BindingFlags.Public | BindingFlags.NonPublic);
		}
	}

	static string Estado()
	{
		if (escena.Length == 1)
		{
			return "Menu";
		}
		dynamic juego = escena[1];
		string estado = $"{juego.inGame.state} {juego.menuManager.CurrentMenu?.name ?? "-"} controles {(juego.controles.activeSelf ? "on" : "off")}";
		return escena[1] is Tiempo t ? (t.tiempoMarcador.text ?? "00:00") + " " + estado : estado;
	}
}

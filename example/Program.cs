using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

//	Plays the engine's part for one scene: sets the screen to WIDTH x HEIGHT, starts the scripts,
//	then runs one frame in which the left button goes down at X,Y.
//	Usage: dotnet run --project example -- WIDTH HEIGHT X Y
public class Program
{
	public static void Main (string[] args)
	{
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);

		Sounds_Script sounds = new Sounds_Script();
		GameWin win = new GameWin { Bg = new GUITexture(), Ttl = new GUITexture(), Panel = new GUITexture(), Btn_Home = new GUITexture() };
		Testing_Menu menu = new Testing_Menu { home = new GUITexture { pixelInset = new Rect(0, 0, 144f, 83f) } };
		foreach (MonoBehaviour script in new MonoBehaviour[] { sounds, win, menu })
		{
			Call(script, "Start");
		}

		Console.WriteLine("Sounds_Script.myscript is the started script: " + (Sounds_Script.myscript == sounds));
		foreach ((string name, GUITexture texture) in new[] { ("Bg", win.Bg), ("Ttl", win.Ttl), ("Panel", win.Panel), ("Btn_Home", win.Btn_Home) })
		{
			Rect inset = texture.pixelInset;
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "GameWin.{0} inset: {1},{2} {3}x{4}", name, inset.x, inset.y, inset.width, inset.height));
		}

		Input.mousePosition = new Vector3 { x = float.Parse(args[2], CultureInfo.InvariantCulture), y = float.Parse(args[3], CultureInfo.InvariantCulture) };
		Input.buttonDown = 0;
		foreach (MonoBehaviour script in new MonoBehaviour[] { win, menu })
		{
			Application.loadedLevelName = null;
			Call(script, "Update");
			Console.WriteLine(script.GetType().Name + " loaded: " + (Application.loadedLevelName ?? "none"));
		}
	}

	//	Start and Update are private: the engine finds them by name.
	static void Call (MonoBehaviour script, string method)
	{
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}
}

using System.Reflection;
using UnityEngine;
using Xunit;

//	The scripts share the stand-in engine's static state, so every test stays in this one class.
public class JobTests
{
	//	Start and Update are private: call them by name, as the engine does.
	static void Call (MonoBehaviour script, string method)
	{
		script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
	}

	static GameWin StartedWinScreen (int width, int height)
	{
		Screen.width = width;
		Screen.height = height;
		GameWin win = new GameWin { Bg = new GUITexture(), Ttl = new GUITexture(), Panel = new GUITexture(), Btn_Home = new GUITexture() };
		win.Ttl.pixelInset = new Rect(50f, 60f, 1f, 1f);
		Call(win, "Start");
		return win;
	}

	//	Runs one frame with the pointer at x,y and the given button gone down (-1 for none); the level it loaded, or null.
	static string Frame (MonoBehaviour script, float x, float y, int button)
	{
		Application.loadedLevelName = null;
		Input.mousePosition = new Vector3 { x = x, y = y };
		Input.buttonDown = button;
		Call(script, "Update");
		return Application.loadedLevelName;
	}

	[Fact]
	public void WinScreenSizesItsTexturesToTheScreen ()
	{
		Rect title = StartedWinScreen(1920, 1080).Ttl.pixelInset;

		Assert.Equal(0f, title.x);
		Assert.Equal(0f, title.y);
		Assert.Equal(666f, title.width, 0.01f);
		Assert.Equal(105.3f, title.height, 0.01f);
	}

	[Fact]
	public void HomeButtonsLoadMenuOnlyOnALeftPressOverThem ()
	{
		//	At 1280x800 the win screen's Home button is 144x83 at 0,0, as the testing menu's home is in its scene.
		Testing_Menu menu = new Testing_Menu { home = new GUITexture { pixelInset = new Rect(0, 0, 144f, 83f) } };
		Call(menu, "Start");

		foreach (MonoBehaviour script in new MonoBehaviour[] { StartedWinScreen(1280, 800), menu })
		{
			Assert.Equal("Menu 1", Frame(script, 10f, 10f, 0));
			Assert.Null(Frame(script, 200f, 100f, 0));
			Assert.Null(Frame(script, 10f, 10f, -1));
		}
	}

	[Fact]
	public void LastStartedSoundsScriptIsReachable ()
	{
		Sounds_Script first = new Sounds_Script();
		Sounds_Script last = new Sounds_Script();
		Call(first, "Start");
		Call(last, "Start");

		Assert.Same(last, Sounds_Script.myscript);
	}
}

// A plain stand-in for the Unity engine, which can't be had here: only the members that src/ calls,
// and the fields through which the start (example/) plays the engine's part. No transform, scenes or drawing.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class GUITexture
	{
		public Rect pixelInset;

		//	The stand-in has no transform, so the texture covers just its inset on the screen.
		public Rect GetScreenRect ()
		{
			return pixelInset;
		}
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		//	The mouse button that the start marks as gone down in this frame; -1 for none.
		public static int buttonDown = -1;

		public static bool GetMouseButtonDown (int button)
		{
			return button == buttonDown;
		}
	}

	public static class Application
	{
		//	The level that LoadLevel was last asked for, where the start can read it.
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}
	}
}

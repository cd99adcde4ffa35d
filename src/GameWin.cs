using UnityEngine;

public class GameWin : MonoBehaviour 
{
	
	#region GUI Code Added
	
	//	These variables are used to store the width and height the GUI pages were created on
	//	This is used to determine the position and size of effects when in full screen mode,
	//		so these number should be set to the size of the page when all the textures were created.
	//	If these variables are not properly set, the game object with this script may need to be moved
	//		to complex or unexpected locations or sizes when in full screen mode.
	//	This can be easily fixed by adjusting these variables and setting their values to the proper numbers
	private float	GUIPageWidth		= 1280f;
	/// <summary>
	/// Every size passed in Start is divided by this page size, so it must stay nonzero.
	/// </summary>
	private float	GUIPageHeight		= 800f;

	
	public GUITexture Bg;
	public GUITexture Ttl;
	public GUITexture Panel;
	
	public GUITexture Btn_Home;
	
	#endregion
	
		// Use this for initialization
		void Start () 
	{
		
		#region GUI Code Added
		
		//	This code block sets the size of the textures to the proper size based on the actual screen size
		//	when not in fullscreen mode, or the proper Game GUIPageWidth and GUIPageHeight when in fullscreen mode
		//	The easiest way to fix a situation in which the textures do not appear to be in the correct location or the
		//		game object seems to have moved, change the values of Game GUIPageWidth and Game GUIPageHeight
		//		to the proper values for the Unity GUI Page
		
		GuiTextureSizer(Bg			, GUIPageWidth	, GUIPageHeight);
		// The title takes 444/1280 of the screen width and 78/800 of its height, so at 1920x1080
		// it is 666 by 105.3 pixels.
		GuiTextureSizer(Ttl 		, 444f		, 78f);
		GuiTextureSizer(Panel 		, 1008f		, 348f);
		GuiTextureSizer(Btn_Home	, 144f 		, 83f);

		#endregion
	}	 
			
	
	#region GUI Code Added
		
		
	/// <summary>
	/// Only the inset size is scaled; x and y are reset to 0. It runs once from Start, so a later
	/// resolution change keeps the old sizes.
	/// </summary>
	void GuiTextureSizer (GUITexture GUITextureToSize, float GUITextureWidth, float GUITextureHeight)
	{
		//	This function is used to position and size the textures correctly depending upon whether the game is running
		//	in fullscreen mode or if the game is not running in fullscreen mode (windowed).
		//
		//	For each texture in fullscreen mode, we first need to find out what the height and width of that texture is
		//	and divide it by the width or height of the GUI Page that the texture was created for
		//
		//	This gives us the fraction (or multiplier) for the size of that texture with respect to the total size of the GUI page.
		//	For example if the original GUI Page is 1280 pixels wide and 800 pixels high, a texture that is 1280 pixels
		//	wide and only 100 pixels high would have a scale fraction of 1.0 for width and .125 for height (100 / 800)
		//	
		//	After obtaining this fraction, we multiply this by the actual screen width (or height) in which the game is
		//	Currently running.  This gives us the actual size that the texture should be to display it properly.  
		//	For example if the game is running in 1280x1024 resolution, the height of the above texture would be 
		//	128 pixels (1024 * .125). 
		//
		//	This allows us to alter the overall GUI Page size when in fullscreen mode to suit other timers while
		//		running the same code, and in all resolutions.  
		
		
		GUITextureToSize.pixelInset = new Rect (0, 0, Screen.width*(GUITextureWidth/GUIPageWidth), Screen.height*(GUITextureHeight/GUIPageHeight));
	}
	


	
	#endregion


	// Update is called once per frame
	void Update () 
	{
		// The scene loads only when a left press begins while the pointer is over the button.
		if(Btn_Home.GetScreenRect().Contains(Input.mousePosition))
		{
			if(Input.GetMouseButtonDown(0))
			{
			// The scene is found by name, so it must be listed in the build settings.
			Application.LoadLevel("Menu 1");
			}
		}
			
	}
	
}

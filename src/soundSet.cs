using UnityEngine;
using UnityEngine.UI;

public class soundSet : MonoBehaviour
{
	public Font captionFont;
	public Font buttonFont;
	/// <summary>
	/// Integer division, fixed once when the component is created: at 1920x1080 the panel is
	/// 1920/3*2 = 1280 wide and 1080*1/2 = 540 high, and it does not follow later resizes.
	/// </summary>
	private Vector2 menuSize = new Vector2( Screen.width / 3 * 2, Screen.height * 1 / 2 );
	public float buttonMinHeight = 100;
	private string mainMenuText = "Sound";
	private string onButtonText = "On";
	private string offButtonText = "Off";
	
	/// <summary>
	/// OnGUI can run several times per frame, so the styles below are rebuilt on every call.
	/// </summary>
	public void OnGUI()
	{
		GUI.color = Color.green;
		
		// calculate the centered screen rect
		Rect nScreen = new Rect( Screen.width / 2f - menuSize.x / 2f, Screen.height / 2f - menuSize.y / 2f, menuSize.x, menuSize.y  );
		
		// start drawing the GUI area, using the text area style of the current skin
		GUILayout.BeginArea( nScreen, GUI.skin.textArea );
		
		// start drawing the main menu text
		GUIStyle nMainTextStyle = new GUIStyle( GUI.skin.label );
		nMainTextStyle.font = captionFont;
		// Scales with screen height: 1080 / 25 = 43 pixels, with integer division.
		nMainTextStyle.fontSize = Screen.height / 25;
		nMainTextStyle.alignment = TextAnchor.MiddleCenter; // Set text to be in middle center. This will only affect text inside this Label
		GUILayout.Label( mainMenuText, nMainTextStyle  );
		
		GUIStyle mainButtonStyle = new GUIStyle( GUI.skin.button );
		mainButtonStyle.font = buttonFont;
		mainButtonStyle.fontSize = Screen.height / 25;
		mainButtonStyle.margin = new RectOffset( 20, 20, 3, 3 );
		
		GUILayout.FlexibleSpace(); // top, middle and bottom will have equal space
		
		// first button
		if ( GUILayout.Button( onButtonText, mainButtonStyle, GUILayout.MinHeight( buttonMinHeight ) ) )
		{
			// The stored "Sound" value is 1 for on and 0 for off.
			PlayerPrefs.SetInt( "Sound", 1 );
			// Saved before the scene load so the choice is written to disk even if the game exits
			// afterwards.
			PlayerPrefs.Save();
			counter.soundOn = 1;
			Application.LoadLevel( "start" );
		}

		// second button
		GUILayout.FlexibleSpace(); // top, middle and bottom will have equal space
		if ( GUILayout.Button( offButtonText, mainButtonStyle, GUILayout.MinHeight( buttonMinHeight ) ) )
		{
			PlayerPrefs.SetInt( "Sound", 0 );
			PlayerPrefs.Save();
			counter.soundOn = 0;
			Application.LoadLevel( "start" );
		}
		
		GUILayout.FlexibleSpace(); // top, middle and bottom will have equal space

		// end the GUI area
		GUILayout.EndArea();
	}
}

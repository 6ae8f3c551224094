/*
 * Draws a main menu scaled from a 1280 by 800 layout: a background, two panel textures, then
 * image-only buttons. The new-game button shows an ad and loads the 21_CGExtrusion scene. The
 * button drawn with the Sound style shows an ad and opens an external store page. Quit closes the
 * application. Start initializes the advertisement service that these buttons call Show on.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class guiScript1 : MonoBehaviour
{
		public GUIStyle NewGame, Sound, MoreGames, equips, Quits;
		public Rect NewGameR, SoundR, MoreGamesR, equipR, QuitR;
		public Texture2D backgrnd;
		public Texture2D panelText;
		public Texture2D panel1Text;
		public Rect backgrndR;
		public Rect panelR;
		public Rect panel1R;
			//adding for scaling
		private float native_width = 1280;
		private float native_height = 800;

void OnGUI(){
		//adding for scaling
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
		//actual ongui
			GUI.DrawTexture (backgrndR, backgrnd);
		GUI.DrawTexture (panelR, panelText);
		GUI.DrawTexture (panel1R, panel1Text);
			// Each GUI.Button returns true only during the frame in which it is clicked, so at
			// most one branch acts per click.
			if (GUI.Button (NewGameR, string.Empty, NewGame)) {
			Advertisement.Show ();
			Application.LoadLevel ("21_CGExtrusion");

		}
		if (GUI.Button (SoundR, string.Empty, Sound)) {
			Advertisement.Show ();

		Application.OpenURL ("https://itunes.apple.com/us/developer/sample-studio/id0000000000");
        
		}
		// Application.Quit does nothing in the editor, so the log line is the only sign of the
		// click there.
		if(GUI.Button(QuitR,string.Empty,Quits)){
			Application.Quit();
			Debug.Log("Quit");
		}
	}
	// Use this for initialization
	void Start ()
	{
		Advertisement.Initialize ("YOUR_GAME_ID");
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}

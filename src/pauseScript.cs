/*
 * Shows a pause button during play. Once paused, it shows a panel with resume, restart and menu
 * buttons, all laid out in a 1280 by 800 space scaled to the screen. Pausing saves Time.timeScale
 * and sets it to 0, and resuming restores the saved value. Start resets the pause flags and the
 * time scale when the scene loads, and initializes the ads that pause, resume and menu show.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class pauseScript : MonoBehaviour
{

		public GUIStyle panelS, restartS, menuS, resumeS,pauseBtnS,ScoreS;
		public Rect panelR, restartR, menuR, resumeR, pauseBtnR,ScoreR;
		/// <summary>
		/// Static fields outlive scene reloads, which is why Start clears isPaused instead of
		/// relying on this initializer.
		/// </summary>
		public static bool isPaused = false;
		//adding for scaling
		private float native_width = 1280;
		private float native_height = 800;
		public bool adToggle;
		public static bool check;
		private float timeScaleBeforePause;

		// Use this for initialization
		void Start ()
		{
				isPaused = false;
				adToggle = true;
				// This undoes a freeze left by pausing or by collision before a restart or menu
				// load.
				Time.timeScale = 1;
				Advertisement.Initialize ("YOUR_GAME_ID");
		}
	
		// Update is called once per frame
		void Update ()
		{

		}

		void OnGUI ()
		{
				//adding for scaling
				GUI.depth = -1200;
				float rx = Screen.width / native_width;
				float ry = Screen.height / native_height;
				GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
				if (!isPaused) {
						if (GUI.Button (pauseBtnR, string.Empty, pauseBtnS)) {
								Advertisement.Show ();
								Debug.Log ("Add chal para check say pehlay");
								check = true;
								isPaused = true;
								// Saved before zeroing, so Resume brings back whatever scale was
								// in effect instead of assuming 1.
								timeScaleBeforePause = Time.timeScale;
				
								// Zero time scale freezes the ball until Resume sets back the scale it had.
								Time.timeScale = 0;
						}
				} else if (isPaused) {
						GUI.Box (panelR, string.Empty, panelS);
						if (GUI.Button (resumeR, string.Empty, resumeS)) {
								Advertisement.Show ();
								check = false;
				
								isPaused = false;
				
								Time.timeScale = timeScaleBeforePause;
				
						}
						// Restart does not restore timeScale here; Start sets it back to 1 in the
						// reloaded scene.
						if (GUI.Button (restartR, string.Empty, restartS)) {
								Application.LoadLevel (Application.loadedLevel);
						}
						if (GUI.Button (menuR, string.Empty, menuS)) {
								Advertisement.Show ();
								Application.LoadLevel ("Main Menu");
						}	
				}
		}
}

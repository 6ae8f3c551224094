/*
 * Ends a run when an object tagged Sphere enters this trigger. It freezes game time and raises
 * finished, which makes OnGUI draw a panel. The panel's buttons open an external store page,
 * reload the current scene or load the Main Menu scene. The GUI is laid out in a 1280 by 800 space
 * and stretched to fit the screen.
 */
using UnityEngine;

public class collision : MonoBehaviour
{
		public GUIStyle panelS, restartS, menuS, moreS;
		public Rect panelR, restartR, menuR, moreR;

		//adding for scaling
		private float native_width = 1280;
		private float native_height = 800;
		public bool finished;

		// Use this for initialization
		void Start ()
		{

		}

		// Update is called once per frame
		void Update ()
		{

		}

		void OnTriggerEnter (Collider col)
		{
				if (col.gameObject.tag == "Sphere") {
						Time.timeScale = 0;
						finished = true;

				}
		}

		void OnGUI ()
		{
				//adding for scaling
				GUI.depth = -1200;
				// The Rect fields are in native 1280 by 800 coordinates. At 1920 by 1080, rx is
				// 1.5 and ry is 1.35.
				float rx = Screen.width / native_width;
				float ry = Screen.height / native_height;
				GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (rx, ry, 1));
		
				if (finished) {

						GUI.Box (panelR, string.Empty, panelS);
			
						if (GUI.Button (moreR, string.Empty, moreS)) {
								Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample%20Studio&hl=en");
						}
						if (GUI.Button (restartR, string.Empty, restartS)) {
								// Time.timeScale is global and stays 0 across this load unless
								// something resets it, as pauseScript.Start does.
								Application.LoadLevel (Application.loadedLevel);
						}
						if (GUI.Button (menuR, string.Empty, menuS)) {
								Application.LoadLevel ("Main Menu");
						}
				}
		}

}

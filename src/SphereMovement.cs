/*
 * Moves this object: Space gives an upward impulse, and once W has been pressed the object keeps
 * sliding forward at a speed that grows every frame.
 */
using UnityEngine;

public class SphereMovement : MonoBehaviour
{
		public int jumpheight;
		public float speed;
		public GameObject Sphere;
		private Rigidbody mRigidBody;
		public float JumpForce = 10.0f;
		public bool move;

		void Start ()
		{
				mRigidBody = GetComponent<Rigidbody> ();


		}

		void Update ()
		{
				// Jumping needs unfrozen time and a vertical speed under 0.01, which holds roughly
				// only while resting. A time scale of 0, set by pausing or finishing, blocks it.
				if (Input.GetKeyDown (KeyCode.Space) && Time.timeScale > 0 && Mathf.Abs (mRigidBody.velocity.y) < 0.01f) {
						mRigidBody.AddForce (Vector3.up * JumpForce, ForceMode.Impulse);
				}
				if (Input.GetKey (KeyCode.W)) {
						move = true;
				}
				if (move) {
						// Speed grows by one unit per second of game time, so forward motion keeps
						// accelerating. Nothing in this class ever clears move.
						speed += Time.deltaTime;

						transform.Translate (Vector3.forward * Time.deltaTime * speed);
				}
				
		}
}

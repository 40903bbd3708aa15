/*
 * Two Unity components: one keeps the camera aimed at a target, the other moves and turns its
 * object from held keys each frame. While a key is held its animator boolean is set true, and the
 * release frame sets it false. Motion scales by Time.deltaTime, so speeds are per second.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour
{
	public GameObject Target;

	/// <summary>
	/// LateUpdate runs after every Update, so the camera aims where the target ended up this frame.
	/// </summary>
	void LateUpdate ()
	{
		transform.LookAt (Target.transform);
	}
}

public class Charactermovement : MonoBehaviour
{
	public float speed, jumpSpeed, gravity;
	Vector3 moveDirection;
	Animator anim;
	bool run, runBack, turnRight, turnLeft;
	
	/// <summary>
	/// Requires an Animator on this object, since Update calls anim.SetBool whenever a movement key
	/// is held.
	/// </summary>
	void Start ()
	{
		anim = GetComponent<Animator> ();
	}


	// Use this for initialization
	public Charactermovement ()
	{

		speed = 10.0f;
		jumpSpeed = 8.0f;
		gravity = 20.0f;
		moveDirection = Vector3.zero;
	}
	void Update ()
	{ //controls movement
		CharacterController controller = GetComponent<CharacterController> ();
		if (Input.GetKey (KeyCode.Space)) {
			// Translate uses local axes; at speed 10 and 60 fps this moves about 0.17 units per
			// frame.
			transform.Translate (Vector3.up * speed * Time.deltaTime);
		}

		if (Input.GetKey (KeyCode.W)) {

			transform.Translate (Vector3.forward * speed * Time.deltaTime);
			run = true;
			anim.SetBool ("run", run);
		}

		if (Input.GetKey (KeyCode.S)) {
			transform.Translate (Vector3.back * speed * Time.deltaTime);
			runBack = true;
			anim.SetBool ("runBack", runBack);
		}
		if (Input.GetKeyUp (KeyCode.S)) {
			runBack = false;
			anim.SetBool ("runBack", runBack);
		}

		if (Input.GetKey (KeyCode.D)) {
			// Turns at 15 degrees per second about the up axis; A uses the down axis to turn the
			// other way.
			transform.Rotate (Vector3.up * 15.00f * Time.deltaTime);
			turnRight = true;
			anim.SetBool ("turnRight", turnRight);
		}
		if (Input.GetKeyUp (KeyCode.D)) {
			turnRight = false;
			anim.SetBool ("turnRight", turnRight);
		}
		
		if (Input.GetKey (KeyCode.A)) {
			transform.Rotate (Vector3.down *15.00f* Time.deltaTime);
			turnLeft = true;
			anim.SetBool ("turnLeft", turnLeft);
		}
		if (Input.GetKeyUp (KeyCode.A)) {
			turnLeft = false;
			anim.SetBool ("turnLeft", turnLeft);
		}

		if (Input.GetKeyUp (KeyCode.W)) {
			run = false;
			anim.SetBool ("run", run);
		}
		
	

	}
	


}

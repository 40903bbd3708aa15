// Plain stand-in for the Unity engine: only the members that src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;

namespace UnityEngine;

public static class Vector3Directions
{
	extension (Vector3)
	{
		public static Vector3 zero => Vector3.Zero;
		public static Vector3 up => Vector3.UnitY;
		public static Vector3 down => -Vector3.UnitY;
		public static Vector3 forward => Vector3.UnitZ;
		public static Vector3 back => -Vector3.UnitZ;
	}
}

public enum KeyCode { Space, A, D, S, W }

public static class Time
{
	/// <summary>
	/// Fixed at 0.1 seconds here, while Unity reports the real time of the last frame.
	/// </summary>
	public static float deltaTime => 0.1f;
}

public static class Input
{
	static KeyCode[] held = [], last = [];

	public static void SetKeys (KeyCode[] keys)
	{
		last = held;
		held = keys;
	}

	public static bool GetKey (KeyCode key) => held.Contains (key);
	public static bool GetKeyUp (KeyCode key) => last.Contains (key) && !held.Contains (key);
}

public class GameObject
{
	public Transform transform = new ();
	public List<object> components = [];
}

public class MonoBehaviour
{
	public GameObject gameObject = new ();
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.components.OfType<T> ().FirstOrDefault ();
}

public class CharacterController { }

public class Animator
{
	public Dictionary<string, bool> bools = [];
	public void SetBool (string name, bool value) => bools[name] = value;
}

public class Transform
{
	public Vector3 position, eulerAngles;

	public void Translate (Vector3 move)
	{
		var turn = eulerAngles * (MathF.PI / 180);
		position += Vector3.Transform (move, Quaternion.CreateFromYawPitchRoll (turn.Y, turn.X, 0));
	}

	/// <summary>
	/// Only adds to the Euler angles, while Unity rotates in local space.
	/// </summary>
	public void Rotate (Vector3 angles) => eulerAngles += angles;

	public void LookAt (Transform target)
	{
		var d = target.position - position;
		eulerAngles = new Vector3 (MathF.Atan2 (-d.Y, MathF.Sqrt (d.X * d.X + d.Z * d.Z)), MathF.Atan2 (d.X, d.Z), 0) * (180 / MathF.PI);
	}
}

// Does the engine's part: creates the objects, calls Start, then Update and LateUpdate for each frame.
using System.Reflection;
using UnityEngine;

// Drives a character and a following camera frame by frame: Start runs once, then for each
// argument the keys named in it are held, Update and LateUpdate run, and the position, angles and
// true animator flags are printed.
var character = new Charactermovement ();
var animator = new Animator ();
character.gameObject.components.AddRange ([character, animator]);
var camera = new CameraControl { Target = character.gameObject };
camera.transform.position = new Vector3 (0, 5, -10);
Call (character, "Start");
foreach (var arg in args) {
	// An empty argument holds no keys, while a name that is not a KeyCode member makes Enum.Parse
	// throw.
	Input.SetKeys (arg.Split ('+', StringSplitOptions.RemoveEmptyEntries).Select (Enum.Parse<KeyCode>).ToArray ());
	Call (character, "Update");
	Call (camera, "LateUpdate");
	var p = character.transform.position;
	var on = animator.bools.Where (b => b.Value).Select (b => b.Key);
	Console.WriteLine ($"{arg}: at ({p.X:F2}, {p.Y:F2}, {p.Z:F2}) turn {character.transform.eulerAngles.Y:F1}, camera {camera.transform.eulerAngles.X:F1} {camera.transform.eulerAngles.Y:F1}, on [{string.Join (' ', on)}]");
}

static void Call (object script, string name) => script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);

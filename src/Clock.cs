/*
 * A static field, so every script shares one value, seeded from args[1].
 */
using UnityEngine;

public class Clock : MonoBehaviour {

	// Seconds played.
	public static float TimeSpent;
}

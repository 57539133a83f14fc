/*
 * A static level count shared by all scripts, seeded from args[2].
 */
using UnityEngine;

public class LevelUp : MonoBehaviour {

	public static int LevelCount;
}

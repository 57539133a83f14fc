/*
 * A static star count that example.cs prints after each frame.
 */
using UnityEngine;

public class StarAnim : MonoBehaviour {

	public static int StarCount;
}

/*
 * A tile's click flag and offered fruit sprite, both set by example.cs before each frame.
 */
using UnityEngine;

public class bonusTilesScript : MonoBehaviour {

	public bool Click;
	public Sprite bonusFruit;
}

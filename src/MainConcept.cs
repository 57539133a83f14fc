using UnityEngine;

public class MainConcept : MonoBehaviour {

	// The combination's slots, sized in the scene.
	public Sprite[] fruit;
	// The slot that the next fruit fills.
	public static int Count;

	public void ConceptFunction () {
		Count++;
		if (Count < fruit.Length) {
			return;
		}
		if (System.Array.TrueForAll (fruit, f => f == fruit [0])) {
			Score.totalScore += 10 * fruit.Length;
		}
		Count = 0;
	}
}

/*
 * When the parent tile's bonusTilesScript reports a click, this stores that tile's fruit sprite in
 * MainConcept's fruit array at slot MainConcept.Count, runs ConceptFunction, then shows the sprite
 * here.
 */
using UnityEngine;

public class bonusFruit : MonoBehaviour {

	bonusTilesScript bonusTiles;
	GameObject mainConcept;
	MainConcept mainConcept_Script;
	private SpriteRenderer bonusFruitRenderer;

	// Use this for initialization
	void Start () {
		mainConcept = GameObject.Find("MainConcept");
		bonusTiles = transform.parent.gameObject.GetComponent<bonusTilesScript> ();
		mainConcept_Script = mainConcept.GetComponent<MainConcept> ();
		bonusFruitRenderer = renderer as SpriteRenderer;

	}
	
	// Update is called once per frame
	void Update () {
		if (bonusTiles.Click) {
			mainConcept_Script.fruit [MainConcept.Count] = bonusTiles.bonusFruit;
			mainConcept_Script.ConceptFunction ();
			bonusFruitRenderer.sprite = bonusTiles.bonusFruit;
			renderer.enabled = true;
			// Clearing the flag makes each click apply once; otherwise every frame would repeat
			// it.
			bonusTiles.Click = false;
		}
			
	}
}

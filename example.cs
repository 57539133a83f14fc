/*
 * Runs the game scripts outside the engine: the first three arguments seed the static score,
 * seconds played and level, and each later argument is a fruit name clicked for one frame. Scripts
 * share state through static fields and the object references wired here, and each frame prints
 * the wheel sprite, three star sprites, star count, score, next slot and shown fruit.
 */
#:project src/Assembly-CSharp.csproj
// Does the engine's part: builds the scene, sends Start, then runs a frame per clicked FRUIT and one with no click.
using UnityEngine;

// The first three arguments must parse as int, float and int, or Parse throws before any object
// exists.
Score.totalScore = int.Parse (args [0]);
Clock.TimeSpent = float.Parse (args [1]);
LevelUp.LevelCount = int.Parse (args [2]);
// The combination gets three slots, all null until something fills them.
new GameObject ("MainConcept").AddComponent<MainConcept> ().fruit = new Sprite [3];

GameObject wheelObject = new GameObject ("Wheel");
SpriteRenderer wheelRenderer = wheelObject.AddComponent<SpriteRenderer> ();
WheelAnimation wheel = wheelObject.AddComponent<WheelAnimation> ();
// Names wheel0 to wheel8 make the printed wheel sprite show which of the nine frames is current.
wheel.WheelSprites = Enumerable.Range (0, 9).Select (i => new Sprite { name = "wheel" + i }).ToArray ();
wheel.StarSprites = new Sprite [] { new Sprite { name = "*" }, new Sprite { name = "." } };
SpriteRenderer[] stars = new SpriteRenderer [3];
for (int i = 0; i < 3; i++) {
	stars [i] = new GameObject ("Star").AddComponent<SpriteRenderer> ();
}
wheel.Star_1 = stars [0].gameObject;
wheel.Star_2 = stars [1].gameObject;
wheel.Star_3 = stars [2].gameObject;

bonusTilesScript tile = new GameObject ("BonusTile").AddComponent<bonusTilesScript> ();
GameObject fruitObject = new GameObject ("BonusFruit");
// The fruit hangs under the tile, so the two are linked through transform.parent.
fruitObject.transform.parent = tile.transform;
SpriteRenderer fruitRenderer = fruitObject.AddComponent<SpriteRenderer> ();
fruitObject.AddComponent<bonusFruit> ();
// One Sprite per name, so a repeated name yields the same reference, and MainConcept compares
// sprites by reference.
Dictionary<string, Sprite> fruits = new Dictionary<string, Sprite> ();

fruitObject.SendMessage ("Start");
wheelObject.SendMessage ("Start");
foreach (string name in args.Skip (3)) {
	fruits.TryAdd (name, new Sprite { name = name });
	// Both are set before Frame so that frame's Update sees the click.
	tile.Click = true;
	tile.bonusFruit = fruits [name];
	Frame ();
}
Frame ();

void Frame () {
	fruitObject.SendMessage ("Update");
	wheelObject.SendMessage ("Update");
	// Prints none while the fruit renderer is disabled.
	string shown = fruitRenderer.enabled ? fruitRenderer.sprite.name : "none";
	Console.WriteLine ($"{wheelRenderer.sprite.name} {stars [0].sprite.name}{stars [1].sprite.name}{stars [2].sprite.name} {StarAnim.StarCount} stars, score {Score.totalScore}, slot {MainConcept.Count}, fruit {shown}");
}

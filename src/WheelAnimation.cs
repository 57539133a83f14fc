/*
 * Each frame turns the score rate into a wheel frame and a zero-to-three star rating. The rating
 * is shown on three star objects and published through StarAnim.StarCount and the static enable
 * flags, which Start resets to false.
 */
using UnityEngine;

public class WheelAnimation : MonoBehaviour {

	public Sprite[] WheelSprites;
	public Sprite[] StarSprites;
	private SpriteRenderer WheelRenderer;
	private SpriteRenderer StarRenderer_1;
	private SpriteRenderer StarRenderer_2;
	private SpriteRenderer StarRenderer_3;
	/// <summary>
	/// Static, so all instances share one value and other code can read it without a reference;
	/// every Update overwrites all three.
	/// </summary>
	public static bool Star1_Enable;
	public static bool Star2_Enable;
	public static bool Star3_Enable;
	private int Animation_Index;
	public GameObject Star_1, Star_2, Star_3;
	// Use this for initialization
	void Start () {
		Star1_Enable = false;
		Star2_Enable = false;
		Star3_Enable = false;
		StarRenderer_1 = Star_1.GetComponent<SpriteRenderer> ();
		StarRenderer_2 = Star_2.GetComponent<SpriteRenderer> ();
		StarRenderer_3 = Star_3.GetComponent<SpriteRenderer> ();
		WheelRenderer = renderer as SpriteRenderer;

	}
	
	// Update is called once per frame
	void Update () {
		// Score per unit of time spent, scaled by a quarter and the level count: a score of 40
		// after 5 time units on level 2 gives 40 / 5 * 0.25 * 2 = 4.
		Animation_Index = Mathf.FloorToInt ((Score.totalScore / Clock.TimeSpent) * 0.25f * LevelUp.LevelCount);
		// Only the top is capped, so WheelSprites needs at least nine entries.
		if (Animation_Index >= 8) {
			Animation_Index = 8;
		}
		WheelRenderer.sprite = WheelSprites [Animation_Index];
		// Index 7 or more earns three stars, 4 to 6 two, 2 to 3 one, below 2 none; StarSprites[0]
		// marks an earned star and [1] an unearned one.
		if (Animation_Index >= 7) {
			StarRenderer_1.sprite = StarSprites[0];
			StarRenderer_2.sprite = StarSprites[0];
			StarRenderer_3.sprite = StarSprites[0];
			StarAnim.StarCount = 3;
			Star1_Enable = true;
			Star2_Enable = true;
			Star3_Enable = true;
		}else if (Animation_Index >= 4){
			StarRenderer_1.sprite = StarSprites[0];
			StarRenderer_2.sprite = StarSprites[0];
			StarRenderer_3.sprite = StarSprites[1];
			StarAnim.StarCount = 2;
			Star1_Enable = true;
			Star2_Enable = true;
			Star3_Enable = false;
		}else if(Animation_Index >= 2){
			StarRenderer_1.sprite = StarSprites[0];
			StarRenderer_2.sprite = StarSprites[1];
			StarRenderer_3.sprite = StarSprites[1];
			StarAnim.StarCount = 1;
			Star1_Enable = true;
			Star2_Enable = false;
			Star3_Enable = false;
		}else{
			StarRenderer_1.sprite = StarSprites[1];
			StarRenderer_2.sprite = StarSprites[1];
			StarRenderer_3.sprite = StarSprites[1];
			StarAnim.StarCount = 0;
			Star1_Enable = false;
			Star2_Enable = false;
			Star3_Enable = false;
		}
	}
}

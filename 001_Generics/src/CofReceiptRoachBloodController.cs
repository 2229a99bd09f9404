/*
 * Gives the blood view a randomly chosen sprite from its list and then starts the view's
 * animation.
 */
using System.Collections.Generic;
using UnityEngine;

public class CofReceiptRoachBloodController : MonoBehaviour
{
	[SerializeField] private List<Sprite> sprites;
	[SerializeField] private CofReceiptRoachBloodView blood;

	public void AnimateBlood()
	{
		// The int overload of Random.Range excludes the upper bound, so any index can be picked;
		// an empty list makes the indexer throw.
		blood.Image.sprite = sprites[Random.Range(0, sprites.Count)];
		blood.Animate();
	}
}

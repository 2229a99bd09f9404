/*
 * Moves a prize icon from a start to a target position while a show animation plays, and fades in
 * the prize effect from the callback handed to the position lerper.
 */
using UnityEngine;

public class PiniataPrize : MonoBehaviour {

    [SerializeField] SpriteRenderer iconSprite;
    [SerializeField] PiniataPrizeEffect prizeEffect;

    [SerializeField] float prizeMovementDuration = 2f;
    
    private string animationName = "PrizeShowAnimation";
    private IAnimationPlayer animationPlayer;
    private PositionLerper positionLerper;
    private Animator animator;

    private void Awake() {
        animator = GetComponent<Animator>();
        animationPlayer = new SingleAnimationPlayer(animator, animationName);
        prizeEffect.Initialize();
        // Added at runtime and given its duration once here, so later changes to
        // prizeMovementDuration have no effect.
        positionLerper = gameObject.AddComponent<PositionLerper>();
        positionLerper.SetDuration(prizeMovementDuration);
    }

    public void Show(Sprite prizeSprite, Vector3 startPosition, Vector3 targetPosition) {
        iconSprite.sprite = prizeSprite;
        transform.position = startPosition;
        gameObject.SetActive(true);
        positionLerper.LerpTo(targetPosition, () => {
            prizeEffect.FadeIn();
        });
        // Started right after the movement begins, not from its callback.
        animationPlayer.RunPlayer();
    }

    public void Hide() {
        gameObject.SetActive(false);        
    }
}

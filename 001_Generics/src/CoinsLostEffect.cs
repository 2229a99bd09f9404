/*
 * Shows a loss of coins at a point with two visuals: a "-value" label that moves to a fixed height
 * and fades, and a particle burst at that point. It starts the modifier at once instead of waiting
 * for the visuals to finish. Awake must run before SpawnCoinsRain, since it adds the label's
 * movement controller and hides the label.
 */
using UnityEngine;
using Zenject;

public class CoinsLostEffect : MonoBehaviour
{
    [Header("Label Parameters")]
    [SerializeField] private FadingLabel valueLabel = default;
    [SerializeField] private ParticleSystem lostCoinsParticleEffect = default;
    [SerializeField] private float yPositionChange = -900f;
    [SerializeField] private float fadeDelay = 1f;
    [SerializeField] private float fadeDuration = 1f;

    private UIMovementController movementController = default;
    private PriceFormatter priceFormatter = default;

    private IModifiersManager modifiersManager = default;

    [Inject]
    public void ConstructWithInjection(IModifiersManager modifiersManager, IModifiersFactory modifiersFactory)
    {
        this.modifiersManager = modifiersManager;
    }

    private void Awake()
    {
        movementController = valueLabel.gameObject.AddComponent<UIMovementController>();
        priceFormatter = new PriceFormatter();
        valueLabel.gameObject.SetActive(false);
    }

    public void SpawnCoinsRain(Vector3 startingPoint, Modifier modifier)
    {
        LaunchLabel(modifier.ValueWithBonus, startingPoint);
        LaunchCollectables(startingPoint);
        AddNewIncomeLostModifier(modifier);
    }

    private void AddNewIncomeLostModifier(Modifier modifier)
    {
        // Applied immediately, while the label and the particles are still playing.
        modifier.StartUsingModifier();
    }

    private void LaunchLabel(double value, Vector2 startingPoint)
    {
        valueLabel.transform.position = startingPoint;
        valueLabel.gameObject.SetActive(true);
        movementController.SetDuration(fadeDuration + fadeDelay);
        // The Y target is yPositionChange itself (-900 by default), not relative to the start. The
        // label hides when the move ends, after the delay plus the fade.
        movementController.LerpTo(new Vector2(valueLabel.transform.position.x, yPositionChange), () => valueLabel.gameObject.SetActive(false));
        valueLabel.SetFadingLabel("-" + priceFormatter.FormatHudIncome(value), fadeDelay, fadeDuration);
    }

    private void LaunchCollectables(Vector2 startingPoint)
    {
        // The particle system is moved to the loss point before it plays.
        lostCoinsParticleEffect.transform.position = startingPoint;
        lostCoinsParticleEffect.Play();
    }
}

/*
 * Plays a burst of coin sprites from a point to the HUD coin icon, with a floating "+value" label,
 * and applies the modifier's value in shares as the coins land. SpawnCoinsBurst starts the label
 * and launches numberOfCoinsToSpawn pooled Collectables along short splines. Each coin's arrival
 * disables that coin and runs one shared callback, which adds a boiling coins modifier worth Value
 * divided by the coin count and, if asked, resizes the HUD icon. Awake must run first, since it
 * adds the label's movement controller, takes the ObjectPooler from the same GameObject and finds
 * the HUD icon by the HudCoin tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

public class BoilingCoinsBurstEffect : MonoBehaviour
{
    [Header("Label Parameters")]
    [SerializeField] private FadingLabel valueLabel = default;

    [Header("Movement Path Parameters")]
    [SerializeField] private float[] inflectionPointsNormalizedPositionY = { 0.2f, 0.7f };
    [SerializeField] private float xDispersion = 150f;
    [SerializeField] private float sprayRadius = 50;
    [SerializeField] private float yPositionChange = 150f;
    [SerializeField] private float fadeDelay = 1f;
    [SerializeField] private float fadeDuration = 1f;
    [SerializeField] private int numberOfCoinsToSpawn = 30;
    [SerializeField] private float collectableMovementDuration = 1f;
    [SerializeField] private Vector2 movementDurationRandomFactorThreshold = new Vector2(0.8f, 1.2f);

    [Header("Other Parameters")]
    [SerializeField] private Sprite coinSprite = default;

    /// <summary>
    /// Added to the label's GameObject in Awake and drives the label's vertical move.
    /// </summary>
    private UIMovementController movementController = default;
    private PriceFormatter priceFormatter = default;
    private ObjectPooler pool = default;
    /// <summary>
    /// Cached position of the HUD coin icon. It stays null until the first GetTargetPosition call.
    /// </summary>
    private Vector2? targetPosition = default;

    private IModifiersManager modifiersManager = default;
    private IModifiersFactory modifiersFactory = default;

    [Inject]
    public void ConstructWithInjection(IModifiersManager modifiersManager, IModifiersFactory modifiersFactory)
    {
        this.modifiersManager = modifiersManager;
        this.modifiersFactory = modifiersFactory;
    }

    private IHUDCurrencyIcon hudCoin = default;

    private void Awake()
    {
        movementController = valueLabel.gameObject.AddComponent<UIMovementController>();
        priceFormatter = new PriceFormatter();
        pool = gameObject.GetComponent<ObjectPooler>();
        valueLabel.gameObject.SetActive(false);
        hudCoin = GameObject.FindGameObjectWithTag("HudCoin").GetComponent<HUDCurrencyIcon>();
    }

    public void SpawnCoinsBurst(Vector3 startingPoint, Modifier modifier, bool shouldResizeHudIcon)
    {
        // Every launched coin captures this action and invokes it once when it arrives. With 30
        // coins it runs 30 times, and each run adds one share and may resize the icon.
        Action onCoinsDestinationReached = () =>
        {
            AddNewBoilingCoinsModifier(modifier);
            ResizeHudIcon(shouldResizeHudIcon);
        };

        LaunchLabel(modifier.ValueWithBonus, startingPoint);
        LaunchCollectables(coinSprite, startingPoint, GetTargetPosition(), numberOfCoinsToSpawn, onCoinsDestinationReached);
    }

    private void AddNewBoilingCoinsModifier(Modifier modifier)
    {
        // Splits the value evenly across coins. Value 300 with 30 coins gives 10 per arrival,
        // which sums back to 300 when all 30 land. All other modifier fields are passed unchanged
        // into the new save data.
        double value = modifier.Value / numberOfCoinsToSpawn;
        modifiersManager.AddModifier(
            modifiersFactory.CreateBoilingCoinsModifier(
                new ModifierSaveLoadData(
                    modifier.Name,
                    modifier.NameWithValues,
                    modifier.Description,
                    modifier.IconPath,
                    value,
                    modifier.BonusMultiplier,
                    modifier.ModifierType,
                    modifier.IsNegative)),
            InGameEvent.None,
            true);
    }

    private Vector2 GetTargetPosition()
    {
        // Resolved once and then cached, so later moves of the HUD icon are not picked up. The
        // camera comes from the first Canvas among the icon's parents, inactive ones included, and
        // the position is converted from that camera's space to Camera.main's.
        if (targetPosition == null)
        {
            GameObject hudCoin = GameObject.FindGameObjectWithTag("HudCoin");
            Camera hudCoinCamera = hudCoin.GetComponentsInParent<Canvas>(true)[0].worldCamera;
            targetPosition = CameraPositionConverter.ConvertPosition(hudCoinCamera, Camera.main, hudCoin.transform.position);
        }
        return targetPosition.Value;
    }

    private void LaunchLabel(double value, Vector2 startPosition)
    {
        valueLabel.transform.position = startPosition;
        valueLabel.gameObject.SetActive(true);
        // The move lasts for the delay plus the fade, so the completion callback hides the label
        // only after it has fully faded.
        movementController.SetDuration(fadeDuration + fadeDelay);
        // The target Y is yPositionChange itself, not an offset from the start, so by default the
        // label heads to height 150 whatever height it starts at.
        var endPosition = new Vector2(valueLabel.transform.position.x, yPositionChange);
        movementController.LerpTo(endPosition, () => OnLabelReachedDestination());
        valueLabel.SetFadingLabel("+" + priceFormatter.FormatHudIncome(value), fadeDelay, fadeDuration);
    }

    private void OnLabelReachedDestination()
    {
        valueLabel.gameObject.SetActive(false);
    }

    private void LaunchCollectables(Sprite collectableIcon, Vector2 startingPoint, Vector2 destinationPoint, int numberOfCollectables, Action onDestinationReached)
    {
        for (int i = 0; i < numberOfCollectables; i++)
        {
            // An empty pool ends the loop early, so only the coins launched so far will arrive and
            // call onDestinationReached.
            var collectable = GetCollectableFromPooler();
            if (collectable == null)
                return;
            // Each coin gets its own random spray spline and a duration scaled by a random factor
            // between the threshold's x and y. With the defaults, 1s times 0.8 to 1.2 gives 0.8 to
            // 1.2s, so the coins arrive staggered.
            collectable.InitializeCollectableMovement(
                GetSplinePoints(startingPoint, destinationPoint),
                collectableMovementDuration * UnityEngine.Random.Range(movementDurationRandomFactorThreshold.x, movementDurationRandomFactorThreshold.y),
                () => OnCollectableDestinationReached(collectable.gameObject, onDestinationReached));
            // All three numeric arguments are 0 here, while InvestmentsIncomeCoinSpawner passes a
            // coin amount and fade timings in these places.
            collectable.InitializeCollectableLook(coinSprite, 0, 0, 0);
        }
    }

    private Collectable GetCollectableFromPooler()
    {
        GameObject coin = pool.GetPooledObject(0);
        if (coin == null)
        {
            Debug.LogError("Pooler is out of coins.");
            return null;
        }
        coin.SetActive(true);
        // The coin starts at the effect's own position until the spline set afterwards takes it
        // from the burst point.
        coin.transform.position = transform.position;
        return coin.GetComponent<Collectable>();
    }

    private Vector2[] GetSplinePoints(Vector2 startPosition, Vector2 endPosition)
    {
        // Builds five points: the start twice, one spray point within sprayRadius of the start,
        // then the end twice. With a radius of 50, the spray point lies inside a 50-unit circle
        // around the start.
        List<Vector2> points = new List<Vector2>();
        points.Add(startPosition);
        points.Add(startPosition);
        var sprayPoint = UnityEngine.Random.insideUnitCircle * sprayRadius;
        points.Add(startPosition + sprayPoint);
        points.Add(endPosition);
        points.Add(endPosition);
        return points.ToArray();
    }

    private void ResizeHudIcon(bool shouldResize)
    {
        if (!shouldResize)
        {
            return;
        }
        // Called once per arrived coin while shouldResize is true.
        hudCoin.Resize();
    }

    private void OnCollectableDestinationReached(GameObject collectable, Action onDestinationReached)
    {
        // The coin is deactivated before the shared callback runs.
        collectable.SetActive(false);
        onDestinationReached?.Invoke();
    }
}

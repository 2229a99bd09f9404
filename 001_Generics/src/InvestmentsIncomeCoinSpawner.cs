/*
 * Turns live investment income into a stream of coins. About once a second, when income is
 * positive, one pooled coin carrying that income flies from this object to the HUD coin icon.
 * Update adds up time from ITimeManager, SpawnCoin takes a coin from the ObjectPooler fetched in
 * Awake, and GetSplinePoints builds a rise-then-curve path to the end point cached by
 * GetEndPosition. No coin is spawned while investment income is stopped or the customization
 * canvas is active, but the one-second window still resets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Zenject;

public class InvestmentsIncomeCoinSpawner : MonoBehaviour
{
    [Header("Parameters")]
    [SerializeField] private Sprite coinSprite = default;

    [Header("Movement Path Parameters")]
    [SerializeField] private float[] inflectionPointsNormalizedPositionY = { 0.5f };
    [SerializeField] private float coinYPositionChange = 150f;
    [SerializeField] private float xDispersion = 75f;
    [SerializeField] private float fadeDelay = 0.2f;
    [SerializeField] private float movementDuration = 1f;
    [Range(0f, 1f), SerializeField] private float labelFadeDurationBasedOnMovementDuration = 0.5f;

    private ObjectPooler pool = default;
    private Vector2? endPosition = default;
    /// <summary>
    /// Seconds since the last reset. It resets only on a frame where income was positive.
    /// </summary>
    private float elapsedTime = default;
    private double incomeInLastSec = default;

    private ITimeManager timeManager = default;
    private IInvestmentsManager investmentsManager = default;
    private IGuiController guiController = default;

    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager, IInvestmentsManager investmentsManager, IGuiController guiController)
    {
        this.timeManager = timeManager;
        this.investmentsManager = investmentsManager;
        this.guiController = guiController;
    }

    private void Awake()
    {
        pool = gameObject.GetComponent<ObjectPooler>();
    }

    private void Update()
    {
        // For example, 0.98s plus a 0.03s frame gives 1.01, which meets the threshold. While
        // income is zero elapsedTime keeps growing, so the first frame with positive income spawns
        // a coin at once.
        elapsedTime += timeManager.DeltaTime;
        incomeInLastSec = investmentsManager.InvestmentsDataSource.RealOnlineInvestmentsIncome;
        if (elapsedTime >= 1 && incomeInLastSec > 0)
        {
            if (!investmentsManager.InvestmentsIncomeStopped && !guiController.CustomizationCanvasViewModel.IsActive)
                SpawnCoin(incomeInLastSec);
            elapsedTime = 0;
            incomeInLastSec = 0;
        }
    }

    private void SpawnCoin(double coinsAmount, Action onCoinDestinationReached = null)
    {
        GameObject coin = pool.GetPooledObject(0);
        // With an empty pool this second's coin is logged and skipped.
        if (coin == null)
        {
            Debug.LogError("Pooler is out of coins.");
            return;
        }
        coin.SetActive(true);
        Collectable collectableCoin = coin.GetComponent<Collectable>();
        collectableCoin.InitializeCollectableMovement(
            GetSplinePoints(transform.position, GetEndPosition()),
            movementDuration,
            () => OnCoinDestinationReached(coin, onCoinDestinationReached));
        // The coin's label fades over a share of the flight time, starting after fadeDelay. With
        // the defaults, 1s times 0.5 gives a 0.5s fade.
        collectableCoin.InitializeCollectableLook(
            coinSprite,
            coinsAmount,
            movementDuration * labelFadeDurationBasedOnMovementDuration,
            fadeDelay);
    }

    private Vector2 GetEndPosition()
    {
        // Found and converted once, from the first parent Canvas camera to Camera.main space, so
        // later moves of the icon are not picked up.
        if (endPosition == null)
        {
            GameObject hudCoin = GameObject.FindGameObjectWithTag("HudCoin");
            Camera hudCoinCamera = hudCoin.GetComponentsInParent<Canvas>(true)[0].worldCamera;
            endPosition = CameraPositionConverter.ConvertPosition(hudCoinCamera, Camera.main, hudCoin.transform.position);
        }
        return endPosition.Value;
    }

    private Vector2[] GetSplinePoints(Vector2 startPosition, Vector2 endPosition)
    {
        // Builds the start twice, a point coinYPositionChange above the start, one point per
        // inflection entry, then the end twice. For start (0,0) and end (400,1000): the rise point
        // is (0,150), midpoint x is 200 and the remaining height is 850. The 0.5 entry then gives
        // y 575, with x anywhere from 125 to 275.
        List<Vector2> points = new List<Vector2> { startPosition, startPosition };
        Vector2 firstPoint = startPosition + new Vector2(0, coinYPositionChange);
        points.Add(firstPoint);
        // This is the midpoint between the rise point's x and the end's x, not an offset.
        float xPositionOffset = (endPosition.x + firstPoint.x) / 2;
        float yPositionChange = endPosition.y - firstPoint.y;
        for (int i = 0; i < inflectionPointsNormalizedPositionY.Length; i++)
        {
            points.Add(new Vector2(xPositionOffset + UnityEngine.Random.Range(-xDispersion, xDispersion), firstPoint.y + yPositionChange * inflectionPointsNormalizedPositionY[i]));
        }
        points.Add(endPosition);
        points.Add(endPosition);
        return points.ToArray();
    }

    private void OnCoinDestinationReached(GameObject coin, Action onCoinDestinationReached)
    {
        coin.SetActive(false);
        onCoinDestinationReached?.Invoke();
    }
}

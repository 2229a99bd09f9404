/*
 * Flies one pooled star from a start point to the HUD star icon and applies the modifier when it
 * lands. SpawnStar takes a Collectable from the ObjectPooler on this GameObject, gives it a curved
 * spline toward the cached HUD position and a label of the modifier's ValueWithBonus. On arrival
 * it disables the star, starts the modifier and, if asked, resizes the HUD star. Awake must run
 * first, since it finds the HudStar-tagged object that both the target position and the resize
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;

public class StarsBurstEffect : MonoBehaviour
{
    [Header("Movement Path Parameters")]
    [SerializeField] private float[] inflectionPointsNormalizedPositionY = { 0.2f, 0.7f };
    [SerializeField] private float xDispersion = 50;
    [SerializeField] private float movementDuration = 1f;
    [SerializeField] private float fadeDelay = 0.5f;
    [SerializeField] private float fadeDuration = 0.5f;

    [Header("Other Parameters")]
    [SerializeField] private Sprite starSprite = default;

    private PriceFormatter priceFormatter = default;
    private ObjectPooler pool = default;
    /// <summary>
    /// Cached, converted HUD star position. It stays null until first use.
    /// </summary>
    private Vector2? targetPosition = default;

    private IModifiersFactory modifiersFactory = default;
    private IModifiersManager modifiersManager = default;

    [Inject]
    public void ConstructWithInjection(IModifiersFactory modifiersFactory, IModifiersManager modifiersManager)
    {
        this.modifiersFactory = modifiersFactory;
        this.modifiersManager = modifiersManager;
    }

    private IHUDCurrencyIcon hudStar = default;
    private GameObject hudStarObject = default;

    private void Awake()
    {
        priceFormatter = new PriceFormatter();
        pool = gameObject.GetComponent<ObjectPooler>();
        hudStarObject = GameObject.FindGameObjectWithTag("HudStar");
        hudStar = hudStarObject.GetComponent<HUDCurrencyIcon>();
    }

    public void SpawnStar(Vector2 startingPosition, Modifier modifier, bool shouldResizeHudIcon = true)
    {
        var collectableStar = GetCollectableFromPooler();
        // With an empty pool nothing flies and no arrival callback is set up, so
        // StartUsingModifier is not called for this modifier.
        if (collectableStar == null)
        {
            return;
        }
        // Runs once, when this star arrives, so the modifier takes effect only then and not at
        // spawn.
        Action onStarDestinationReached = () =>
        {
            UseModifier(modifier);
            ResizeHudIcon(shouldResizeHudIcon);
        };
        collectableStar.InitializeCollectableMovement(
            GetSplinePoints(startingPosition, GetTargetPosition()),
            movementDuration,
            () => OnCollectableDestinationReached(collectableStar.gameObject, onStarDestinationReached));
        collectableStar.InitializeCollectableLook(
            starSprite,
            modifier.ValueWithBonus,
            fadeDuration,
            fadeDelay);
    }

    private void UseModifier(Modifier modifier)
    {
        modifier.StartUsingModifier();
    }

    private void ResizeHudIcon(bool shouldResize)
    {
        if (!shouldResize)
        {
            return;
        }
        hudStar.Resize();
    }

    private Vector2 GetTargetPosition()
    {
        // Converted once from the first parent Canvas camera to Camera.main space, then reused.
        if (targetPosition == null)
        {
            Camera hudStarCamera = hudStarObject.GetComponentsInParent<Canvas>(true)[0].worldCamera;
            targetPosition = CameraPositionConverter.ConvertPosition(hudStarCamera, Camera.main, hudStarObject.transform.position);
        }
        return targetPosition.Value;
    }

    private Collectable GetCollectableFromPooler()
    {
        GameObject star = pool.GetPooledObject(0);
        if (star == null)
        {
            Debug.LogError("Pooler is out of coins.");
            return null;
        }
        star.SetActive(true);
        // The star sits at the effect's own position until its movement is set.
        star.transform.position = transform.position;
        return star.GetComponent<Collectable>();
    }

    private Vector2[] GetSplinePoints(Vector2 startPosition, Vector2 endPosition)
    {
        // Builds the start twice, one point per inflection entry along the straight line from
        // start to end, then the end twice. For start (0,0), end (200,1000) and the defaults 0.2
        // and 0.7, the points sit at y 200 and 700, each with a random x within 50 of the midpoint
        // 100.
        List<Vector2> points = new List<Vector2>();
        points.Add(startPosition);
        points.Add(startPosition);
        float xPositionOffset = (endPosition.x + startPosition.x) / 2;
        float yPositionChange = endPosition.y - startPosition.y;
        for (int i = 0; i < inflectionPointsNormalizedPositionY.Length; i++)
        {
            points.Add(new Vector2(xPositionOffset + UnityEngine.Random.Range(-xDispersion, xDispersion), startPosition.y + yPositionChange * inflectionPointsNormalizedPositionY[i]));
        }
        points.Add(endPosition);
        points.Add(endPosition);
        return points.ToArray();
    }

    private void OnCollectableDestinationReached(GameObject collectable, Action onDestinationReached)
    {
        // The star is disabled before the callback, so the modifier starts after the star is
        // hidden.
        collectable.SetActive(false);
        onDestinationReached?.Invoke();
    }
}

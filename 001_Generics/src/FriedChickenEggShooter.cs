/*
 * Launches an egg from a pool at the egg container's position. Its random speed and its spin
 * direction both follow the shooter's facing.
 */
using UnityEngine;

public class FriedChickenEggShooter : MonoBehaviour
{
    [SerializeField] private GameObject eggContainer;

    private ObjectPooler pool;
    private SpriteRenderer eggSpriteRenderer;
    
    private void Awake()
    {
        pool = gameObject.GetComponent<ObjectPooler>();
    }

    public void ShootEgg()
    {
        // Takes an egg from pool slot 0 and activates it before its rotation, position and
        // velocity are set.
        var egg = pool.GetPooledObject(0);
        egg.SetActive(true);
        SetRotation(egg);
        SetPosition(egg);
        SetVelocity(egg);
    }

    private void SetRotation(GameObject egg)
    {
        var rotationController = egg.GetComponent<EggRotationController>();
        rotationController.SetMoveDirection(gameObject.transform.localScale.x);
    }

    private void SetPosition(GameObject egg)
    {
        egg.transform.position = eggContainer.transform.position;
    }

    private void SetVelocity(GameObject egg)
    {
        Rigidbody2D eggRigidbody = egg.GetComponent<Rigidbody2D>();
        float randomForceMultiplier = Random.value;
        
        // Random.value r, between 0 and 1, scales the speed from 1x up to MaxForceMulitiplier. For
        // example, r 0.5 gives 120 + 120·0.5·0.8 = 168, negated for an x scale of 1. The same r is
        // used for y, which ranges from 90 to 162.
        float xVelocity = -gameObject.transform.localScale.x * (FriedChickenEggData.EggXVelocity +
                                                                FriedChickenEggData.EggXVelocity *
                                                                randomForceMultiplier *
                                                                (FriedChickenEggData.MaxForceMulitiplier - 1));
        
        float yVelocity = FriedChickenEggData.EggYVelocity +
                          FriedChickenEggData.EggYVelocity * randomForceMultiplier *
                          (FriedChickenEggData.MaxForceMulitiplier - 1);
        
        eggRigidbody.velocity = new Vector2(xVelocity, yVelocity);
    }
}

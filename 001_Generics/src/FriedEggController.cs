/*
 * Runs the life of one shot egg. Enabling it resets its lifetime, physics, sprite and opacity.
 * Each frame counts the lifetime down and fades the egg during the last EggTransparencyChange.
 * Once the egg falls to y -400 or below, it is frozen upright with the broken sprite. At zero
 * remaining life it deactivates itself, and the next activation resets it through OnEnable.
 */
using UnityEngine;

public class FriedEggController : MonoBehaviour
{
    [SerializeField] private Sprite eggSprite;
    [SerializeField] private Sprite destroyedEggSprite;
    [SerializeField] private float lifetime;
    private SpriteRenderer spriteRenderer;
    private Rigidbody2D rb;
    private float remainingLife;
    
    private void Awake()
    {
        spriteRenderer = GetComponent<SpriteRenderer>();
        rb = GetComponent<Rigidbody2D>();
    }

    void OnEnable()
    {
        remainingLife = lifetime;
        rb.isKinematic = false;
        ChangeSprite(eggSprite);
        UpdateTransparency(1);
    }
    
    private void Update()
    {
        DecreaseRemainingLife();
        
        if (ShouldChangeTransparency())
        {
            // Alpha is the remaining life divided by the fade window, so 0.25 left of 0.5 gives
            // 0.5.
            UpdateTransparency(remainingLife / FriedChickenEggData.EggTransparencyChange);
        }

        if (HasFallen())
        {
            // Runs on every frame the egg stays at or below the line, repeating the same reset.
            ResetRotation();
            ResetRigidbodyValues();
            ChangeSprite(destroyedEggSprite);
        }

        if (remainingLife <= 0)
        {
            gameObject.SetActive(false);
        }
    }

    private void DecreaseRemainingLife()
    {
        remainingLife -= Time.deltaTime;
    }
    
    private bool ShouldChangeTransparency()
    {
        return remainingLife < FriedChickenEggData.EggTransparencyChange;
    }

    private void UpdateTransparency(float transparency)
    {
        spriteRenderer.color = new Color(spriteRenderer.color.r, spriteRenderer.color.g, spriteRenderer.color.b, transparency);
    }

    private bool HasFallen()
    {
        return transform.position.y <= -400;
    }
    
    private void ResetRotation()
    {
        transform.rotation = Quaternion.Euler(Vector3.zero);
    }
    
    private void ResetRigidbodyValues()
    {
        rb.isKinematic = true;
        rb.velocity = Vector2.zero;
        rb.angularVelocity = 0;
    }
    
    private void ChangeSprite(Sprite sprite)
    {
        spriteRenderer.sprite = sprite;
    }
}

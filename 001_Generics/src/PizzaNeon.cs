using UnityEngine;

public class PizzaNeon : MonoBehaviour
{
    [SerializeField] private float timeBetweenFades;
    private Animator animator;

    private void Awake()
    {
        animator = GetComponent<Animator>();
    }

    // Start is called before the first frame update
    void Start()
    {
        // The string must match the method's name.
        InvokeRepeating("Fade", 0, timeBetweenFades);
    }

    private void Fade()
    {
        // Normalized time 0 restarts the clip even while it is playing.
        animator.Play("Fade", 0, 0);
    }
}

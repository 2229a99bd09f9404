/*
 * Rocks a UI element back and forth in bursts. After a random wait it rotates through a random
 * number of alternating tilts, returns to zero and, while shaking is on, waits again. Each
 * rotation's completion callback starts the next one, so the chain runs through the rotation
 * controller rather than a loop.
 */
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(UIRotationController))]
public class CofCookiesRandomShaker : MonoBehaviour
{
    [SerializeField] private int minShakes = 3;
    [SerializeField] private int maxShakes = 8;
    [SerializeField] private float maxAngle = 10f;
    [SerializeField] private float minShakeDuration = 0.04f;
    [SerializeField] private float maxShakeDuration = 0.07f;
    [SerializeField] private float minWaitDuration = 1f;
    [SerializeField] private float maxWaitDuration = 3;

    private UIRotationController rotator;
    private int shakesLeft;
    private int sign = 1;
    private bool shouldStartAnimation;
    
    void Start()
    {
        rotator = gameObject.GetComponent<UIRotationController>();
    }

    public void StartShaking()
    {
        shouldStartAnimation = true;
        StartCoroutine(WaitAndShake());
    }

    public void StopShaking()
    {
        shouldStartAnimation = false;
        // With the count at zero, a rotation still in flight that calls Rotate goes straight to
        // the return-to-zero branch, and OnShakesCompleted then does not restart because the flag
        // is off.
        shakesLeft = 0;
        StopAllCoroutines();
    }

    private IEnumerator WaitAndShake()
    {
        yield return new WaitForSeconds(Random.Range(minWaitDuration, maxWaitDuration));
        SetupShakeCounts();
        sign = RandomExtension.RandomSign();
        Rotate();
    }

    private void SetupShakeCounts()
    {
        // The integer overload excludes the upper bound, so the defaults of 3 and 8 give 3 to 7.
        shakesLeft = Random.Range(minShakes, maxShakes);
    }

    private void Rotate()
    {
        // Decrementing first means a count of 3 gives two random tilts and then the return to
        // zero.
        shakesLeft -= 1;
        SetRandomRotationDuration();
        // Flipping the sign on each step alternates the tilt side; the angle falls between zero
        // and maxAngle on that side.
        sign *= -1;

        if (shakesLeft > 0)
        {
            var rotation = Quaternion.Euler(new Vector3(0, 0, Random.Range(0f, maxAngle * sign)));
            rotator.LerpTo(rotation, Rotate);
        }
        else
        {
            var rotation = Quaternion.Euler(Vector3.zero);
            rotator.LerpTo(rotation, OnShakesCompleted);
        }
    }
    
    private void SetRandomRotationDuration()
    {
        rotator.SetDuration(Random.Range(minShakeDuration, maxShakeDuration));
    }

    private void OnShakesCompleted()
    {
        if (shouldStartAnimation)
        {
            StartCoroutine(WaitAndShake());
        }
    }
}

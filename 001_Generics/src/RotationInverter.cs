/*
 * In LateUpdate, after other updates have set the rotation, negates the z component of the
 * rotation quaternion while inverted is set. A pure z rotation of 30° becomes -30°.
 */
using UnityEngine;

public class RotationInverter : MonoBehaviour
{
    bool invert = false;

    private void LateUpdate()
    {
        if (invert == true)
        {
            transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, transform.rotation.z * -1, transform.rotation.w);
        }
    }

    public void SetInverted(bool inverted)
    {
        invert = inverted;
    }
}

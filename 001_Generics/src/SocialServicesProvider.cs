/*
 * Exposes the inspector-assigned array of social service assets to other code.
 */
using UnityEngine;

public class SocialServicesProvider : MonoBehaviour, ISocialServicesProvider
{
    [SerializeField]
    private SocialService[] socialServices;

    public SocialService[] SocialServices => socialServices;
}

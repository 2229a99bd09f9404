/*
 * Unity component that holds ten Timer references assigned in the scene or prefab. It exposes each
 * one only through the ITimer interface, so callers cannot reach the concrete Timer type. A field
 * left unassigned in the inspector is returned as null.
 */
using UnityEngine;

public class TimersHolder : MonoBehaviour
{
    [SerializeField]
    Timer characterAnimatorTimer;
    [SerializeField]
    Timer characterBlendsHandlerTimer;
    [SerializeField]
    Timer characterCommentaryIdleTimer;
    [SerializeField]
    Timer characterIdleTimer;
    [SerializeField]
    Timer popupCommentaryCloseTimer;
    [SerializeField]
    Timer whatsCookingTimer;
    [SerializeField]
    Timer servingPlatterTimer;
    [SerializeField]
    Timer phoneTimer;
    [SerializeField]
    Timer sleepModeTimer;
    [SerializeField]
    Timer inactivityTimer;

    public ITimer CharacterAnimatorTimer 
    {
        get 
        {
            return characterAnimatorTimer;
        }
    }

    public ITimer CharacterBlendsHandlerTimer 
    {
        get 
        {
            return characterBlendsHandlerTimer;
        }
    }

    public ITimer CharacterCommentaryIdleTimer 
    {
        get 
        {
            return characterCommentaryIdleTimer;
        }
    }

    public ITimer CharacterIdleTimer 
    {
        get 
        {
            return characterIdleTimer;
        }
    }

    /// <summary>
    /// The property name differs from the field name: it returns popupCommentaryCloseTimer.
    /// </summary>
    public ITimer DisplayCommentaryTimer
    {
        get 
        {
            return popupCommentaryCloseTimer;
        }
    }

    public ITimer WhatsCookingTimer
    {
        get 
        {
            return whatsCookingTimer;
        }
    }

    public ITimer ServingPlatterTimer
    {
        get 
        {
            return servingPlatterTimer;
        }
    }

    public ITimer PhoneTimer
    {
        get 
        {
            return phoneTimer;
        }
    }

    public ITimer SleepModeTimer
    {
        get 
        {
            return sleepModeTimer;
        }
    }

    public ITimer InactivityTimer
    {
        get 
        {
            return inactivityTimer;
        }
    }
}

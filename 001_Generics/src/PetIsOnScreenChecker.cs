/*
 * Checks each frame whether the sibling PetController is fully on screen. On every change it
 * publishes the state from before the change: true when the pet leaves the screen and false when
 * it comes fully back.
 */
using UniRx;
using UnityEngine;
using System;

public class PetIsOnScreenChecker : MonoBehaviour
{
    private bool petWasPreviouslyOnScreen;
    private readonly Subject<bool> petIsOutOfScreenSubject = new Subject<bool>();
    private PetController petController;

    public IObservable<bool> PetIsOutOfScreenStream => petIsOutOfScreenSubject.AsObservable();

    private void Awake()
    {
        petController = GetComponent<PetController>();
    }

    void Start()
    {
        // Seeded in Start, after Awake has found the controller, so the first frame compares
        // against the pet's real starting state.
        petWasPreviouslyOnScreen = petController.PetIsFullyOnScreen();
    }

    void Update()
    {
        if (DidPetChangeOnScreenState() == false)
        {
            return;
        }

        petIsOutOfScreenSubject.OnNext(petWasPreviouslyOnScreen);
        petWasPreviouslyOnScreen = petController.PetIsFullyOnScreen();
    }

    private bool DidPetChangeOnScreenState()
    {
        return petWasPreviouslyOnScreen != petController.PetIsFullyOnScreen();
    }
}

/*
 * Gives tutorial steps one place to drive the chef. It finds a named object, converts it to a
 * screen point and makes the chef point there, or passes welcome, chopping and hide requests
 * straight to the controller. Initialize must run before PointAtObject, which needs the pointer
 * handler that Initialize creates.
 */
using UniRx;
using UnityEngine;
using Zenject;
using System;

public class TutorialChefPointerAPI
{
    private TutorialChefController ChefController;
    private TutorialObjectPointerHandler ObjectPointerHandler;
    private ITutorialObjectFinder referenceSystem;
    
    [Inject]
    private void ConstructWithInjection(ITutorialObjectFinder referenceSystem, TutorialChefController tutorialChefController)
    {
        this.referenceSystem = referenceSystem;
        ChefController = tutorialChefController;
    }
    
    public void Initialize()
    {
        ObjectPointerHandler = new TutorialObjectPointerHandler();
    }

    public IObservable<Unit> PointAtObject(TutorialChefAppearFrom chefPosition,
                                           string rootName,
                                           string elementName = null)
    {
        // The chain is lazy: nothing is looked up or shown until subscription, and each target
        // emitted by GetReference starts its own pointing sequence.
        return referenceSystem.GetReference(rootName, elementName, null)
                              .SelectMany(target => ObjectPointerHandler.GetPointPosition(target))
                              .SelectMany(point =>
                                              {
                                                  return ChefController.PointAt(point, chefPosition);
                                              });
    }

    public IObservable<Unit> ShowIdle()
    {
        return ChefController.ShowWelcome();
    }

    public IObservable<Unit> ShowChopping()
    {
        return ChefController.ShowChopping();
    }

    public IObservable<Unit> HideChef()
    {
        return ChefController.HideChef();
    }
}

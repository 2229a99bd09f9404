/*
 * Shows or hides the reinvest-for-stars button. It is active only while at least one restoration
 * has happened and the chefery level is maxed. This check reruns on Initialize, on every chefery
 * level change and on every restoration. Zenject injects the two managers and sets up those
 * subscriptions. Clicks forward to the action stored by SetOnClickEvent, and Activate and
 * Deactivate set the active state directly.
 */
using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Zenject;

public class RestorationForStarsButtonController : UIElement
{
    [SerializeField] private TextMeshProUGUI reinvestmentsForStarsLabel;

    private UnityAction onClickAction;

    // DEPENDECIES
    CheferyManager cheferyManager;
    RestorationManager restorationManager;


    /// <summary>
    /// ConstructWithInjection must have run first, because ToggleRestorationButton reads both
    /// managers.
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        SetLabelText();
        GetComponent<Button>().onClick.AddListener(OnClick);

        ToggleRestorationButton();
    }

    [Inject]
    public void ConstructWithInjection(CheferyManager cheferyManager, RestorationManager restorationManager)
    {
        // dependency injection
        this.cheferyManager = cheferyManager;
        cheferyManager.CheferyLevelChangedStream
            .Subscribe(_ => ToggleRestorationButton());

        this.restorationManager = restorationManager;
        restorationManager.RestorationStream
            .Subscribe(_ => OnRestoration());
    }

    void SetLabelText()
    {
        reinvestmentsForStarsLabel.text = "REINVEST FOR " + 150 + " STARS";
    }

    void ToggleRestorationButton()
    {
        if(restorationManager.RestorationsTotalCount > 0
            && cheferyManager.CheferyLevelMaxed)
        {
            this.gameObject.SetActive(true);
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }


    public void SetOnClickEvent(UnityAction onClickAction)
    {
        this.onClickAction = onClickAction;
    }

    void OnClick()
    {
        // SetOnClickEvent must run before the first click, because the stored action is invoked
        // with no null check.
        onClickAction();
    }


    public void Activate()
    {
        this.gameObject.SetActive(true);
    }

    public void Deactivate()
    {
        this.gameObject.SetActive(false);
    }


    // EVENTS
    void OnRestoration()
    {
        ToggleRestorationButton();
    }
}

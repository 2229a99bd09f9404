/*
 * Links section view models so that when one section activates, its ID is broadcast to every
 * section this popup created.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class CkgPopupViewModel : BasePopupWithDisablingLayerViewModel
{
    private readonly FocusingCenter focusingCenter;
    private readonly Subject<int> sectionActivation = new Subject<int>();
	
    public CkgPopupViewModel(FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager)
    {
        this.focusingCenter = focusingCenter;
    }

    public SectionViewModel CreateSectionViewModel(int sectionId)
    {
        var vm = new SectionViewModel(sectionId, focusingCenter, audioManager);
        vm.SectionActivationStream.Subscribe(ActivateSection);
        // Every created section hears every activation, including its own, and decides on its own
        // what to disable.
        sectionActivation.Subscribe(vm.DisableSectionElements);
        return vm;
    }

    public override void HidePopup()
    {
        if (!IsActive)
            return;
        
        // Section IDs are prefab indexes from 0, so -1 matches none; hiding sends every section a
        // reset before the base closes the popup.
        ActivateSection(-1);
        base.HidePopup();
    }

    /**
     *   Private methods
     */
    private void ActivateSection(int sectionId)
    {
        sectionActivation.OnNext(sectionId);
    }
}

/*
 * Generic popup view that rebuilds its content whenever a view model is set, creating one section
 * per prefab through the dependency container. Each section gets a view model from
 * CreateSectionViewModel with its prefab index. A section asking for focus opens the popup.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;

public class CkgPopupView<T> : BasePopupWithDisablingLayerView<T> where T : CkgPopupViewModel
{
    private DiContainer diContainer;

    [Inject]
    public void ConstructWithInjection(DiContainer diContainer)
    {
        this.diContainer = diContainer;
    }

    [Header("Layout Elements")]
    [SerializeField]
    private GameObject content;
    [SerializeField]
    private List<GameObject> sectionPrefabs;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        // Build runs after the base call stores the view model, because the sections read
        // ViewModel.
        Build();
    }

    protected override void SetupAnimations()
    {
        animationPlayer = new ReverseClosePopupAnimationPlayer(animator, "Show");
        animationPlayer.OpenAnimationEndStream.Subscribe(_ => NotifyAboutShowAnimationEnd());
        animationPlayer.CloseAnimationEndStream.Subscribe(_ => NotifyAboutHideAnimationEnd() );
    }

    /**
     *   Private methods
     */
    private void Build()
    {
        RemoveExsistingSections();
        for (var i = 0; i < sectionPrefabs.Count; i++) InstantiateSection(i);
    }

    private void RemoveExsistingSections()
    {
        // Clears sections left by an earlier SetViewModel so they are not duplicated.
        if (content.transform.childCount > 0) content.DestroyAllChildren();
    }

    private void InstantiateSection(int sectionId)
    {
        // Creating the section through the container lets its injected members be filled.
        var prefab = diContainer.InstantiatePrefab(sectionPrefabs[sectionId], content.transform);
        var view = prefab.GetComponent<SectionView>();
        // A prefab without SectionView is logged and skipped, but its instance stays under
        // content.
        if (view == null)
        {
            Debug.LogError($"Section {prefab.name} does not have SectionView component!");
            return;
        }
        view.SetViewModel(ViewModel.CreateSectionViewModel(sectionId));
        view.WantsFocusStream.Subscribe(_ => ViewModel.OpenPopup());
    }
}

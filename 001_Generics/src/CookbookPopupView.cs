/*
 * Generic popup view that, on SetViewModel, clears the content children and instantiates one
 * section per prefab through the Zenject container. Each section is bound to a view model created
 * for its prefab index, and the popup opens when a section asks for focus. The injection method
 * must run before SetViewModel, because building uses the container.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using Zenject;
using I2.Loc;

public class CookbookPopupView<T> : BasePopupWithDisablingLayerView<T> where T : CookbookPopupViewModel
{
    [Header("Layout Elements")]
    [SerializeField] private GameObject content;
    [SerializeField] private List<GameObject> sectionPrefabs;

    private DiContainer diContainer;

    [Inject]
    public void ConstructWithInjection(DiContainer diContainer)
    {
        this.diContainer = diContainer;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        Build();
    }

    protected override void SetupAnimations()
    {
        // The end streams of the opening and closing animations are forwarded to the base
        // notifications.
        animationPlayer = new ReverseClosePopupAnimationPlayer(animator, "Show");

        animationPlayer.OpenAnimationEndStream.Subscribe(_ =>
        {
            NotifyAboutShowAnimationEnd();
        });

        animationPlayer.CloseAnimationEndStream.Subscribe(_ =>
        {
            NotifyAboutHideAnimationEnd();
        });
    }

    private void Build()
    {
        RemoveExsistingSections();

        for (int i = 0; i < sectionPrefabs.Count; i++)
        {
            InstantiateSection(i);
        }
    }

    private void RemoveExsistingSections()
    {
        // Children are destroyed only when some exist.
        if (content.transform.childCount > 0)
        {
            content.DestroyAllChildren();
        }
    }

    private void InstantiateSection(int sectionId)
    {
        // Instantiating through the container lets Zenject fill the section's injected
        // dependencies.
        var section = diContainer.InstantiatePrefab(sectionPrefabs[sectionId], content.transform);

        var sectionView = section.GetComponent<SectionView>();

        // A prefab without a SectionView is logged and left in content without a view model or
        // focus subscription.
        if (sectionView == null)
        {
            Debug.LogError($"Section {section.name} does not have SectionView component!");
            return;
        }

        // The prefab's list index is used as the section id.
        sectionView.SetViewModel(ViewModel.CreateSectionViewModel(sectionId));

        sectionView.WantsFocusStream.Subscribe(_ =>
        {
            ViewModel.OpenPopup();
        });
    }
}

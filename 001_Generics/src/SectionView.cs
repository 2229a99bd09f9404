/*
 * Builds a menu section from prefabs through Zenject's DiContainer: an optional header with a
 * localized title, a container holding one instance per element prefab, and an optional footer.
 * Each element is bound by its index to a view model from SectionViewModel. The element's
 * show-fully and focus requests become calls on the nearest ancestor Scroll. Any drag scroll
 * deactivates elements through ActivateElement(-1). The section uses the same placeholder scheme
 * as its cells to raise itself when activated. ConstructWithInjection must run before
 * SetViewModel, because building uses diContainer.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using System;

public class SectionView : UIElement
{
    /// <summary>
    /// The header and footer prefabs may be left unset; the section is then built without them.
    /// </summary>
    [Header("Section Prefabs")]
    [SerializeField]
    private GameObject headerPrefab;

    [SerializeField]
    private GameObject footerPrefab;


    [Header("Elements Prefabs")]
    [SerializeField]
    private GameObject elementsContainerPrefab;

    /// <summary>
    /// The position of each prefab in this list becomes its element id.
    /// </summary>
    [SerializeField]
    private List<GameObject> elementsPrefabs;
    

    private GameObject sectionContainer;
    private Scroll scroll;
    private DiContainer diContainer;

    private readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

    public SectionViewModel ViewModel { get; private set; }

    public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();

    private GameObject dummySection;
    private RectTransform dummySectionRectTransform;

    private LayoutElement layoutElement;
    private int indexInHierarchy;

    [Inject]
    public void ConstructWithInjection(DiContainer diContainer)
    {
	    this.diContainer = diContainer;
    }

    /// <summary>
    /// ViewModel is assigned before the build, because InstantiateElement reads it. The Scroll is
    /// found before the build, because element subscriptions and SetFocusing call it.
    /// </summary>
    public void SetViewModel(SectionViewModel viewModel)
    {
	    ViewModel = viewModel;
	    FindScrollInParent();
        BuildSection();

        // Any reported drag movement sends -1, which closes the active element.
        scroll.ScrollMoveStream.Subscribe(_ => viewModel.ActivateElement(-1));
        
        viewModel.SectionActivationStream.Subscribe(x => SetActive(x == ViewModel.SectionId));
        
        // The sibling index is recorded one frame after the build rather than immediately.
        Observable.TimerFrame(1).Subscribe(_ => InitializeVariablesForHighlighting());
    }

    private void InitializeVariablesForHighlighting()
    {
	    layoutElement = this.gameObject.GetComponent<LayoutElement>();

	    indexInHierarchy = this.transform.GetSiblingIndex();
    }

    private void CreateDummyGameObject()
    {
	    dummySection = new GameObject("Placeholder" + this.gameObject.name);
	    dummySectionRectTransform = dummySection.AddComponent<RectTransform>();
	    dummySectionRectTransform.SetParent(this.transform);
	    dummySectionRectTransform.sizeDelta = this.gameObject.GetComponent<RectTransform>().sizeDelta;
	    dummySection.transform.localScale = Vector3.one;
	    dummySection.SetActive(false);
    }
    
    private void SetActive(bool isActive)
    {
	    if (null == dummySection)
	    {
		    CreateDummyGameObject();
	    }

	    if (isActive)
	    {
		    Activate();
	    }
	    else
	    {
		    Deactivate();
	    }
    }

    /// <summary>
    /// The search starts at the parent, so a Scroll on this object itself is not used. The found
    /// Scroll is initialized here. If none is found, an error is logged and scroll stays null.
    /// </summary>
    private void FindScrollInParent()
    {
        Transform lookedParent = this.transform.parent;

        while (true)
        {
            scroll = lookedParent.GetComponent<Scroll>();

            if (null != scroll)
            {
                scroll.Initialize();
                return;
            }

            lookedParent = lookedParent.parent;

            if (null == lookedParent)
            {
                Debug.LogError("Did not find scroll rect in hierarchy");
                return;
            }
        }
    }

    /// <summary>
    /// Header, content and footer are instantiated in this order, which sets their sibling order
    /// under the section.
    /// </summary>
    private void BuildSection()
    {
	    AddHeaderToSection();
        AddContent();
	    AddFooterToSection();
	    
	    SetFocusing();
    }

    private void AddHeaderToSection()
    {
	    if (null == headerPrefab)
	    {
		    return;
	    }
	    
	    var sectionHeaderGameObject = diContainer.InstantiatePrefab(headerPrefab, gameObject.transform);
	    // The Localize component is read from the section itself, not the header. Without it the
	    // header is created but left without a title.
	    var localize = GetComponent<I2.Loc.Localize>();

	    if (null == localize)
	    {
		    Debug.LogWarning("Missing <Localize> Component in: " + gameObject.name);
		    return;
	    }
	    
	    var translatedSectionName = I2.Loc.LocalizationManager.GetTranslation(localize.Term);
		    
	    sectionHeaderGameObject.GetComponent<MenuCardSectionHeader>().SetTitle(translatedSectionName);

    }

    private void AddFooterToSection()
    {
	    if (null == footerPrefab)
	    {
		    return;
	    }

	    diContainer.InstantiatePrefab(footerPrefab, gameObject.transform);
    }
    
    private void AddContent()
    {
        sectionContainer = diContainer.InstantiatePrefab(elementsContainerPrefab, gameObject.transform);
        
        // The loop index doubles as the element id passed to the view model factory.
        for (int i = 0; i < elementsPrefabs.Count; i++)
        {
            InstantiateElement(i);
        }
    }

    private void InstantiateElement(int elementId)
    {
	    var element = diContainer.InstantiatePrefab(elementsPrefabs[elementId], sectionContainer.transform);
	    
	    // OneTypeElementSectionView is checked first, so a prefab carrying both components is
	    // bound only as a sub-section.
	    var oneTypeElementSectionView = element.GetComponent<OneTypeElementSectionView>();

	    if (null != oneTypeElementSectionView)
	    {
		    var cellViewModel = ViewModel.CreateOneTypeElementSectionViewModel(elementId);
		    oneTypeElementSectionView.SetViewModel(cellViewModel);
		    
		    oneTypeElementSectionView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(x => scroll.ShowSectionElementFullyInViewport(x));
		    oneTypeElementSectionView.ElementToFocusStream.Subscribe(x =>
		    {
			    wantsFocusSubject.OnNext(Unit.Default);
			    // The focused element is centred in the viewport.
			    scroll.SnapScrollViewTo(x.VisiblePart, ScrollViewPosition.Middle);
		    });
	    }
	    else
	    {
		    var sectionElementView = element.GetComponent<SectionElementView>();
		    
		    if (null != sectionElementView)
		    {
			    var cellViewModel = ViewModel.CreateElementViewModel(elementId);
			    sectionElementView.SetViewModel(cellViewModel);
			    
			    sectionElementView.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(x => scroll.ShowSectionElementFullyInViewport(x));
			    sectionElementView.ElementToFocusStream.Subscribe(x =>
			    {
				    wantsFocusSubject.OnNext(Unit.Default);
				    scroll.SnapScrollViewTo(x.VisiblePart, ScrollViewPosition.Middle);
			    });
		    }
		    else
		    {
			    // An element with neither component stays instantiated but is not bound to any
			    // view model.
			    Debug.LogError($"Section element {element.name} does not have Section Element View or One Type Element Section View component. Add it!");
		    }
	    }
    }

    private void SetFocusing()
    {
	    var marker = GetComponent<SectionMarker>();
	    // The comparison uses Unity's bool conversion, which is false for a missing component.
	    if (true == marker)
	    {
		    ViewModel.RegisterAsFocusable(marker.MenuSectionType);    
	    }

	    ViewModel.WantsFocusStream.Subscribe(_ =>
	    {
		    wantsFocusSubject.OnNext(Unit.Default);
		    // A focused section is snapped so its top meets the viewport top.
		    scroll.SnapScrollViewTo(GetComponent<RectTransform>(), ScrollViewPosition.Top);
	    });
    }


    #region SectionActivation

    private void PutSectionInTheTopOfTheOthers()
    {
	    transform.SetAsLastSibling();
	    // Moving to the last sibling draws the section above the others, and ignoreLayout keeps
	    // the layout group from moving it.
	    layoutElement.ignoreLayout = true;
    }

    private void ReplaceCurrentSectionWithDummy()
    {
	    dummySection.transform.SetParent(transform.parent);
	    // The placeholder fills the slot recorded one frame after the build.
	    dummySection.transform.SetSiblingIndex(indexInHierarchy);
	    dummySection.SetActive(true);
    }

    public virtual void Activate()
    {
		PutSectionInTheTopOfTheOthers();
	    ReplaceCurrentSectionWithDummy();
    }

    public virtual void Deactivate()
    {
	    RestoreLayout();
    }
    
    private void RestoreLayout()
    {
	    dummySection.SetActive(false);
	    dummySection.transform.SetParent(this.transform);
	    layoutElement.ignoreLayout = false;
	    // The section returns to its recorded slot once the placeholder is parked back under it.
	    this.transform.SetSiblingIndex(indexInHierarchy);
    }

    #endregion
}

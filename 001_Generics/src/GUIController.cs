/*
 * Holds the scene's menu, customization canvas, HUD and tab bar, and builds their view models from
 * injected services. Zenject calls the [Inject] method, which stores the services and waits for
 * the first data-loading-finished event. On that event it creates the MenuViewModel and walks
 * every descendant transform, initializing each UIElement and DynamicRectTransform once.
 * Initialize is called from outside and builds the customization canvas view model; it must run
 * after injection because it reads the injected fields. The controller passes itself into both
 * view models.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using Zenject;

public class GUIController : MonoBehaviour, IGuiController
{
    [SerializeField]
    private MenuView menu;

    [SerializeField]
    private CustomizationCanvasView customizationCanvas;

    [SerializeField]
    private HUD hud;

    [SerializeField]
    private TabBar tabBar;

    public MenuView MenuView
    {
        get { return menu; }
    }

    public MenuViewModel MenuViewModel { get; private set; }

    public CustomizationCanvasView CustomizationCanvasView
    {
        get { return customizationCanvas; }
    }

    public CustomizationCanvasViewModel CustomizationCanvasViewModel { get; private set; }

    public float HudHeight
    {
        get { return hud.Height; }
    }

    public float TabBarHeight
    {
        get { return tabBar.Height; }
    }

    /// <summary>
    /// Records the components already initialized, so the Contains checks keep repeat walks from
    /// initializing any of them twice. Both lists are created in Awake and must exist before
    /// CreateMenu runs.
    /// </summary>
    private List<UIElement> uiElements;
    private List<DynamicRectTransform> dynamicRectTransforms;

    private ModifiersManager modifiersManager;
    private CustomizationManager customizationManager;
    private PopupsManager popupsManager;
    private ITransactionHandler transactionHandler;
    private ITimeManager timeManager;
    private InputBlocker inputBlocker;
    private FocusingCenter focusingCenter;
    private IAudioManager audioManager;
    private IGameLoading gameLoading;

    private void Awake()
    {
        this.uiElements = new List<UIElement>();
        this.dynamicRectTransforms = new List<DynamicRectTransform>();
    }

    [Inject]
    private void ConstructWithInjection(ModifiersManager modifiersManager, CustomizationManager customizationManager, ITransactionHandler transactionHandler, 
                                        InputBlocker inputBlocker, ITimeManager timeManager, PopupsManager popupsManager, FocusingCenter focusingCenter, IGameLoading gameLoading, IAudioManager audioManager)
    {
        this.modifiersManager = modifiersManager;
        this.customizationManager = customizationManager;
        this.transactionHandler = transactionHandler;
        this.inputBlocker = inputBlocker;
        this.timeManager = timeManager;
        this.popupsManager = popupsManager;
        this.focusingCenter = focusingCenter;
        this.audioManager = audioManager;
        this.gameLoading = gameLoading;

        // First passes on only the first emission, so the menu is built a single time even if
        // loading finishes again later.
        gameLoading.DataLoadingFinishedStream.First().Subscribe((_ => 
        {
            CreateMenu();
        }));
    }

    public void Initialize()
    {
        this.CustomizationCanvasViewModel = new CustomizationCanvasViewModel(customizationManager, popupsManager, this, transactionHandler, gameLoading);
        customizationCanvas.SetViewModel(CustomizationCanvasViewModel, inputBlocker);
    }

    private void CreateMenu()
    {
        this.MenuViewModel = new MenuViewModel(popupsManager, modifiersManager, this, focusingCenter, audioManager);
        menu.SetViewModel(MenuViewModel);

        InitializeElements(transform);
    }

    /// <summary>
    /// Walks descendants depth-first but never inspects the transform passed in, so components on
    /// this controller's own GameObject are skipped.
    /// </summary>
    private void InitializeElements(Transform parent)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            var child = parent.GetChild(i);

            var uiElement = child.GetComponent<UIElement>();
            if(uiElement != null)
            {
                // GetComponent returns only one component, so every UIElement on the same child is
                // fetched and registered.
                var uiElements = uiElement.GetComponents<UIElement>();

                for (int j = 0; j < uiElements.Length; j++)
                {
                    AddUiElement(uiElements[j]);
                }
            }

            var dynamicRectTransform = child.GetComponent<DynamicRectTransform>();
            if (dynamicRectTransform != null)
            {
                var dynamicRectTransforms = dynamicRectTransform.GetComponents<DynamicRectTransform>();

                for (int j = 0; j < dynamicRectTransforms.Length; j++)
                {
                    AddDynamicRectTransform(dynamicRectTransforms[j]);
                }
            }

            if (child.childCount > 0)
            {
                InitializeElements(child);
            }
        }
    }

    private void AddUiElement(UIElement uiElement)
    {
        if (uiElements.Contains(uiElement))
            return;

        uiElement.Initialize();
        uiElements.Add(uiElement);
    }

    private void AddDynamicRectTransform(DynamicRectTransform dynamicRectTransform)
    {
        if (dynamicRectTransforms.Contains(dynamicRectTransform))
            return;

        // Each component gets the SafeAreaHandler.IsScreenCut value read at the moment it is
        // registered.
        dynamicRectTransform.Initialize(SafeAreaHandler.IsScreenCut);
        dynamicRectTransforms.Add(dynamicRectTransform);
    }
}

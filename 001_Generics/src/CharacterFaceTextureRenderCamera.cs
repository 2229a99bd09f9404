/*
 * Activates its own GameObject for renderDuration seconds and then deactivates it. This happens
 * once when persistent data first finishes loading, and again each time the customization screen
 * hides or a hat's customization animation finishes.
 */
using System.Collections;
using UnityEngine;
using Zenject;
using UniRx;

public class CharacterFaceTextureRenderCamera : MonoBehaviour
{
    private GUIController guiController;
    [SerializeField] private float renderDuration = 0.2f;
    private CKGManager ckgManager;

    [Inject]
    public void ConstructWithInjection(GUIController guiController, PersistentStore persistentStore,
        CKGManager ckgManager)
    {
        this.guiController = guiController;
        this.ckgManager = ckgManager;
        // First() limits setup to the first load event, so the later subscriptions are made only
        // once.
        persistentStore.DataLoadingFinishedStream.First().Subscribe(_ => Initialize());
    }

    private void Initialize()
    {
        guiController.CustomizationCanvasViewModel.HideCustomizationStream.Subscribe(_ => RenderPictureAndDisable());
        ckgManager.CkgObjectAnimatonFinishedStream.Where(x => x == CustomizablePart.Hat)
            .Subscribe(_ => RenderPictureAndDisable());
        RenderPictureAndDisable();
    }

    private void RenderPictureAndDisable()
    {
        // Activation must come first because Unity cannot start a coroutine on an inactive
        // GameObject.
        gameObject.SetActive(true);
        StartCoroutine(RenderPictureAndDisableCoroutine());
    }

    public IEnumerator RenderPictureAndDisableCoroutine()
    {
        yield return new WaitForSeconds(renderDuration);
        gameObject.SetActive(false);
    }
}

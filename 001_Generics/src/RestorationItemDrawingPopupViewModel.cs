/*
 * Supplies the data for the drawing popup. On open it loads the sprites of still-locked items and
 * plays the truck sound. When the drawing ends it unlocks a random item and finds that item's
 * sprite index. It then hands the item to a single child unlocked-item view model. Hiding the
 * child popup also hides this one, and automatic dismissal is passed on to the child.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using System.Linq;
using System;

public class RestorationItemDrawingPopupViewModel : BasePopupViewModel, IAutomaticallyClosing
{
    #region Private variables
    private readonly RestorationItemsDataSource restorationDecorationsDataSource;
    private readonly IOnActionSFXCreator<Unit> onTruckStartSfxCreator;

    /// <summary>
    /// Emits once per finished drawing, after the item has been unlocked.
    /// </summary>
    private readonly Subject<Unit> drawingAnimationFinishedSubject = new Subject<Unit>();
    private RestorationItemData unlockedDecor;
    /// <summary>
    /// Created lazily and reused, so the view and this class share one child view model.
    /// </summary>
    private RestorationItemUnlockedPopupViewModel restorationItemUnlockedPopupViewModel;
    private System.IDisposable decorUnlockSubcription;
    #endregion

    public RestorationItemDrawingPopupViewModel(RestorationItemsDataSource restorationDecorationsDataSource, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationDecorationsDataSource = restorationDecorationsDataSource;

        onTruckStartSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/truck");
    }

    #region Public properties
    public IObservable<Unit> DrawingAnimationFinishedStream => drawingAnimationFinishedSubject.AsObservable();
    public List<Sprite> ItemsToUnlockSprites { get; private set; }
    public int UnlockedItemId { get; private set; }
    #endregion

    #region Public methods
    public override void OpenPopup()
    {
        base.OpenPopup();

        // Reloaded on every open, so the list reflects items unlocked since the last open.
        ItemsToUnlockSprites = restorationDecorationsDataSource.GetLockedDecorsSprites();
        onTruckStartSfxCreator.CreateSoundWithoutStream(Unit.Default);
    }

    public RestorationItemUnlockedPopupViewModel CreateUnlockedItemViewModel()
    {
        if(restorationItemUnlockedPopupViewModel == null)
        {
            restorationItemUnlockedPopupViewModel = new RestorationItemUnlockedPopupViewModel(audioManager);
        }

        // When the child popup finishes hiding, this popup hides as well.
        restorationItemUnlockedPopupViewModel.PopupHideAnimationEndStream
            .Subscribe(_ => HidePopup());

        return restorationItemUnlockedPopupViewModel;
    }

    public void DrawingAnimationFinished()
    {
        UnlockRandomDecoration();
        drawingAnimationFinishedSubject.OnNext(Unit.Default);
    }

    private void UnlockRandomDecoration()
    {
        // Subscribed before unlocking so the emitted item is caught, and First ends the
        // subscription after one item. FindIndex below reads unlockedDecor, so the stream has to
        // emit while UnlockRandomRestorationItem runs.
        decorUnlockSubcription = restorationDecorationsDataSource.RestorationItemUnlockStream
            .First()
            .Subscribe(decor => unlockedDecor = decor);

        restorationDecorationsDataSource.UnlockRandomRestorationItem();
        // The index points into the sprites loaded at open, which is the same list the view draws
        // from.
        UnlockedItemId = ItemsToUnlockSprites.FindIndex(icon => unlockedDecor.Icon == icon);
    }

    public void OnDrawingFinished()
    {
        // The item must be set before opening, because the child view reads its icon, name and pet
        // flag when it opens.
        restorationItemUnlockedPopupViewModel.SetUnlockedDecor(unlockedDecor);
        restorationItemUnlockedPopupViewModel.OpenPopup();
    }
    #endregion

    #region IAutomaticallyClosing implementation
    public void DismissAutomatically()
    {
        restorationItemUnlockedPopupViewModel.DismissAutomatically();
    }
    #endregion
}

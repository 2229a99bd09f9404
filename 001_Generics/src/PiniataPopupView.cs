/*
 * Info popup view that plays a chained sequence. When the fade-in ends, it spawns a PiniataView
 * from the prefab and shows the tap prompt. When the Piniata breaks, the prompt closes, and the
 * end of that close opens the prize summary. Hiding hides the prize and closes the summary, whose
 * close end starts the fade-out, and HidePopup destroys the spawned PiniataView. All three
 * animation players share one Animator and differ only by state name.
 */
using TMPro;
using UnityEngine;
using UniRx;
using System;
using Zenject;
using Lorlerex.Game.Client.Views.UI;

public class PiniataPopupView<T> : InfoPopupView<T> where T : PiniataPopupViewModel
{
    [Header("Popup References")]
    [SerializeField]
    TextMeshProUGUI prizeSummaryLabel;
    [SerializeField]
    TextMeshProUGUI titleLabel;
    [SerializeField]
    TextMeshProUGUI infoLabel;

    [Header("Piniata References")]
    [SerializeField]
    PiniataView piniataPrefab;
    [SerializeField]
    Transform piniataRoot;
    [SerializeField]
    Camera piniataCamera;

    [SerializeField]
    int piniataTextSize = 190;

    PiniataView piniataView;
    IPopupAnimationPlayer tapPiniataTextAnimationPlayer;
    IPopupAnimationPlayer piniataSummaryAnimationPlayer;

    IDisposable piniataDestroyedSubscription;

    IAudioManager audioManager;

    /// <summary>
    /// Zenject calls this to supply the audio manager that is later handed to each new
    /// PiniataViewModel.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(IAudioManager audioManager)
    {
        this.audioManager = audioManager;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        titleLabel.text = I2.Loc.ScriptLocalization.GENERAL.THANK_YOU.Replace("#1", ViewModel.PurchasedItemName);
        // The first marker pair becomes a newline plus <size=piniataTextSize> and </size>, and
        // then the whole string is uppercased.
        infoLabel.text = I2.Loc.ScriptLocalization.POPUP_PINIATA.INFO.Replace(Constants.RichTextBeginingTag(1), string.Format("\n<size={0}>", piniataTextSize)).Replace(Constants.RichTextEndingTag(1), "</size>").ToUpper();
    }

    protected override void SetupAnimations()
    {
        animator = GetComponent<Animator>();
        animationPlayer = new ReverseClosePopupAnimationPlayer(animator, "FadeIn");
        // The end of the fade-in both notifies listeners and spawns the Piniata.
        animationPlayer.OpenAnimationEndStream.Subscribe(_ => NotifyAboutShowAnimationEnd());
        animationPlayer.OpenAnimationEndStream.Subscribe(_ => ShowPiniata());
        animationPlayer.CloseAnimationEndStream.Subscribe(_ => NotifyAboutHideAnimationEnd());

        tapPiniataTextAnimationPlayer = new ReverseClosePopupAnimationPlayer(animator, "ShowTapPiniataTitle");
        tapPiniataTextAnimationPlayer.CloseAnimationEndStream.Subscribe(_ => ShowSummary());

        piniataSummaryAnimationPlayer = new ReverseClosePopupAnimationPlayer(animator, "ShowSummaryPiniataTitle");
        // The summary's close end starts the fade-out, so hiding waits for the summary to close
        // first.
        piniataSummaryAnimationPlayer.CloseAnimationEndStream.Subscribe(_ => animationPlayer.PlayCloseAnimation());
    }

    void ShowPiniata()
    {
        PiniataViewModel viewModel = new PiniataViewModel(audioManager);
        piniataView = Instantiate(piniataPrefab, piniataRoot);
        piniataView.SetViewModel(viewModel, piniataCamera);

        tapPiniataTextAnimationPlayer.PlayOpenAnimation();
        viewModel.SetPrize(ViewModel.PurchasedItemIcon);
        viewModel.ShowPiniata(GetShowPosition());

        // Any earlier Piniata's subscription is dropped, so only the latest one can close the tap
        // prompt.
        if (piniataDestroyedSubscription != null)
            piniataDestroyedSubscription.Dispose();

        piniataDestroyedSubscription = viewModel.OnPiniataDestroyedStream.Subscribe(_ => OnPiniataBreak());
    }

    void ShowSummary()
    {
        prizeSummaryLabel.text = I2.Loc.ScriptLocalization.POPUP_PINIATA.SUMMARY.Replace("#1", "\n" + ViewModel.PurchasedItemName);
        piniataSummaryAnimationPlayer.PlayOpenAnimation();
    }

    protected override void PlayHideAnimation()
    {
        // This uses the Piniata from ShowPiniata, so the fade-in must have finished before hiding.
        piniataView.ViewModel.HidePrize();
        piniataSummaryAnimationPlayer.PlayCloseAnimation();
    }

    protected void OnPiniataBreak()
    {
        tapPiniataTextAnimationPlayer.PlayCloseAnimation();
    }

    Vector3 GetShowPosition()
    {
        // The top-centre screen anchor (0.5, 1) is mapped to world space, with z forced to 0.
        Vector3 position = piniataCamera.GetWorldPositionBasedOnScreenAnchor(new Vector2(0.5f, 1f));
        position.z = 0f;
        return position;
    }

    protected override void HidePopup()
    {
        base.HidePopup();
        Destroy(piniataView.gameObject);
    }
}

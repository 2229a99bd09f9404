using System.Collections;
using TMPro;
using UniRx;
using UnityEngine;

/// <summary>
/// Speech bubble over the chef; types the view model's remark one letter at a time.
/// </summary>
public class CommentaryPopupView : BasePopupView<CommentaryPopupViewModel>
{
    [SerializeField]
    private TextMeshProUGUI commentaryLabel;

    private Coroutine typingCoroutine;

    public override void SetViewModel(CommentaryPopupViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        // A remark arriving while the popup is open restarts the typing. While closed, OpenPopup
        // starts it instead.
        disposeBag.AddDisposable(viewModel.CommentaryStream.Where(_ => viewModel.IsActive).Subscribe(_ => StartTyping()));
    }

    protected override void OpenPopup()
    {
        base.OpenPopup();
        StartTyping();
    }

    private void StartTyping()
    {
        // Stops any typing still running so two coroutines never write the label at once.
        if (typingCoroutine != null)
            StopCoroutine(typingCoroutine);
        typingCoroutine = StartCoroutine(Type(ViewModel.Commentary ?? string.Empty));
    }

    private IEnumerator Type(string commentary)
    {
        // Shows growing prefixes, one letter per LetterDisplayTime. For example, "Hi!" shows "H",
        // then "Hi", then "Hi!".
        for (int i = 1; i <= commentary.Length; i++)
        {
            commentaryLabel.text = commentary.Substring(0, i);
            yield return new WaitForSeconds(ViewModel.LetterDisplayTime);
        }
        typingCoroutine = null;
    }
}

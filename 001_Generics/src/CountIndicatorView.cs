using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A count badge whose background grows with its text.
/// </summary>
public class CountIndicatorView : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI label;
    [SerializeField]
    private Image icon;
    [SerializeField]
    private Sprite regularSprite;
    [SerializeField]
    private Sprite alternativeSprite;

    private TextContainerAutoresizer autoresizer;
    private readonly DisposeBag disposeBag = new DisposeBag();

    public CountIndicatorViewModel ViewModel { get; private set; }

    public void SetViewModel(CountIndicatorViewModel viewModel)
    {
        // Drops the old view model's subscriptions first, so a reused badge follows only the new
        // one.
        disposeBag.ClearDisposables();
        ViewModel = viewModel;
        // A fresh autoresizer is built for each view model, since each one brings its own rules.
        autoresizer = new TextContainerAutoresizer(new ResponsiveTextMeshProAdapter(label), icon.rectTransform, viewModel.Rules);

        disposeBag.AddDisposable(viewModel.TextStream.Subscribe(autoresizer.ChangeText));
        // True picks the alternative sprite and false the regular one.
        disposeBag.AddDisposable(viewModel.IconStream.Subscribe(x => icon.sprite = x ? alternativeSprite : regularSprite));
        disposeBag.AddDisposable(viewModel.ActivationStream.Subscribe(gameObject.SetActive));
    }

    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
    }
}

/// <summary>
/// Concrete non-generic subclass so Unity can serialize the popup view.
/// </summary>
public class CockroachOfferPopupViewWrapper : CockroachOfferPopupView<CockroachOfferPopupViewModel> {}

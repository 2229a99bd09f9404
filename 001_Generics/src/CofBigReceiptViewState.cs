public enum CofBigReceiptViewState
{
    Show,
    Visible = Show, // the view model's name for Show (CofBigReceiptView handles Show)
    Hide,
    HideKillRoach
}

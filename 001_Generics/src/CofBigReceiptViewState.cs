public enum CofBigReceiptViewState
{
    Show,
    Visible,
    Hide,
    HideKillRoach
}

/// <summary>
/// Closes the generic restaurant view popup over its base view model type.
/// </summary>
public class RestaurantViewPopupViewWrapper : RestaurantViewPopupView<RestaurantViewPopupViewModel>
{
}

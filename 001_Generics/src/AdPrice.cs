using System;
using Generics.Advertisements.Placements;

/// <summary>
/// Paid by watching the placement's rewarded ad.
/// </summary>
public class AdPrice : BasePrice
{
    internal AdPrice(string id, Currency currency, IPlacement placement) : base(id, currency)
    {
        Placement = placement;
    }

    internal IPlacement Placement { get; private set; }

    public override void GetDescription(Action<string> completion)
    {
        completion(string.Empty);
    }
}

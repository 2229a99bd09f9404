/*
 * Looks up a product with a Predicate; the signature returns one product, not a list.
 */
using System;

public interface IInAppProductCollection
{
    IInAppProduct GetInApp(Predicate<IInAppProduct> predicate);
}

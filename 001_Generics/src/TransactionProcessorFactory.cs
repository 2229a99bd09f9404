using System.Collections.Generic;
using Generics.Advertisements;
using Zenject;

/// <summary>
/// One processor per currency; filled when the installer's injection queue runs.
/// </summary>
public class TransactionProcessorFactory : ITransactionProcessorsFactory
{
    private readonly Dictionary<Currency, ITransactionProcessor> processors = new Dictionary<Currency, ITransactionProcessor>();

    [Inject]
    private void ConstructWithInjection(Bank bank, IInAppPurchaser inAppPurchaser, IReachability reachability, IAdsManager adsManager)
    {
        // Coins and stars get separate processor instances over the same bank.
        processors[Currency.coins] = new InGameTransactionProcessor(bank);
        processors[Currency.stars] = new InGameTransactionProcessor(bank);
        processors[Currency.real] = new InAppTransactionProcessor(inAppPurchaser, reachability);
        processors[Currency.advertisment] = new AdTransactionProcessor(adsManager);
    }

    public ITransactionProcessor GetProcessor(Currency currency)
    {
        // Throws KeyNotFoundException for a currency not registered above, or if injection has not
        // run yet.
        return processors[currency];
    }
}

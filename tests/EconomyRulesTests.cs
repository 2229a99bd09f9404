using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UniRx;
using Xunit;

// Upgrade chefery: CheferyDataSource raises the level, coins per tap and price, the price growth scaled by the country's factor table.
[Collection("Engine")]
public class CheferyUpgradeRulesTests
{
    [Fact]
    public void EachUpgradeRaisesLevelCoinsPerTapAndPriceByTheTableFactor()
    {
        // A table with one row (level 0, factor 1.5, max -1) makes every step's price increase 1.5
        // times the last: 300, 450, 675, 1012.5.
        var source = new CheferyDataSource();
        source.Load(null, new CheferyPriceFactorSource(new CheferyPriceFactorsParser().Parse("0;1.5;-1")));
        Assert.Equal(new object[] { 0, 1UL, 400d }, new object[] { source.CheferyLevel, source.CurrentCoinsPerTapValue, source.UpgradePrice });

        var coins = new ulong[] { 2, 3, 9, 17, 25, 57 };
        // The expected prices carry one decimal, so the fifth is 4356.3 rather than 4356.25.
        var prices = new[] { 700, 1150, 1825, 2837.5, 4356.3, 6634.5 };
        for (int i = 0; i < coins.Length; i++)
        {
            source.UpgradeChefery();
            Assert.Equal(i + 1, source.CheferyLevel);
            Assert.Equal(coins[i], source.CurrentCoinsPerTapValue);
            // This compares after rounding both values to 6 decimal places, because the prices are
            // doubles built by repeated multiplication.
            Assert.Equal(prices[i], source.UpgradePrice, 6);
        }
    }

    [Theory]
    [InlineData(2, 1.5)]
    [InlineData(4, 2)]
    [InlineData(5, 1.5)]
    [InlineData(7, 2)]
    [InlineData(13, 1.5)]
    public void AFactorRowAppliesFromItsLevelEveryThirdLevelUpToItsMax(int level, double factor)
    {
        // Each row is RequiredLevel;Value;MaxSupportedLevel, and a trailing newline must not add a
        // row. The second row covers levels 4, 7 and 10. Levels 5 and 13 fall back to the first
        // row's 1.5.
        var rows = new CheferyPriceFactorsParser().Parse("0;1.5;-1\n4;2;10\n");
        Assert.Equal(factor, new CheferyPriceFactorSource(rows).GetFactor(level));
    }

    [Theory]
    [InlineData("Italy")]
    [InlineData("Usa")]
    [InlineData("China")]
    public void ShippedFactorTablesParse(string country)
    {
        UnityEngine.Engine.Reset();
        var root = UnityEngine.Engine.ResourcesRoot;
        // The root is swapped to read the shipped assets. The finally block restores it so the
        // other tests in the collection keep their own root.
        UnityEngine.Engine.ResourcesRoot = Path.Combine(RepoRoot(), "001_Generics", "Resources");
        string text;
        try { text = new ResourcesLoader().LoadTextFromTextAsset("DataFiles/" + country + "/chefery_factors"); }
        finally { UnityEngine.Engine.ResourcesRoot = root; }
        var first = new CheferyPriceFactorsParser().Parse(text)[0];
        Assert.Equal(new object[] { 0, 1.5, -1 }, new object[] { first.RequiredLevel, first.Value, first.MaxSupportedLevel });
    }

    /// <summary>
    /// CallerFilePath gives this file's compile-time path. Two directory steps go from the file to
    /// tests/ and then to the repository root.
    /// </summary>
    static string RepoRoot([CallerFilePath] string file = "") => Path.GetDirectoryName(Path.GetDirectoryName(file));
}

// Boosts and income: MultiplicationManager folds each Multiplicator into the tap and investment factors.
public class MultiplierRulesTests
{
    [Fact]
    public void CumulativeSourcesAddAsOnePlusSumAndOthersMultiply()
    {
        var m = new MultiplicationManager();
        // Three Restoration values of 0.2 add up to 0.6. With the Glove's 0.5, the cut value gets
        // 1 + 1.1 = 2.1, and KitchenUp's 2 multiplies that to 4.2.
        for (int restores = 0; restores < 3; restores++)
            m.AddMultiplier(Permanent(0.2, MultiplicationSource.Restoration, MultiplicationTarget.OnlineIncomeAndCutValue));
        m.AddMultiplier(Permanent(0.5, MultiplicationSource.Glove, MultiplicationTarget.CutValue));
        m.AddMultiplier(Permanent(2, MultiplicationSource.KitchenUp, MultiplicationTarget.AllIncome));

        Assert.Equal(2 * (1 + 0.6 + 0.5), m.CutValueMultiplier.FactorWithConstantMultipliers, 9);
        Assert.Equal(2 * 1.6, m.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers, 9);
        // KitchenUp targets AllIncome, yet offline investments stay at 1, so AllIncome does not
        // reach this multiplier.
        Assert.Equal(1, m.InvestmentsOfflineMultiplier.FactorWithConstantMultipliers);
    }

    [Fact]
    public void PeriodicalValuesOfOneSourceAddAndOnlyPeriodicalOnesAreRemoved()
    {
        var m = new MultiplicationManager();
        var paycheck = Permanent(2, MultiplicationSource.KitchenUp, MultiplicationTarget.AllIncome);
        var boost = new Multiplicator(3, MultiplicationSource.Cloche, MultiplicationTarget.InvestmentsOnline, MultiplicatorType.Periodical);
        m.AddMultiplier(paycheck);
        // Two periodical values from the same source (Cloche) add up: 2 + 3 = 5, then times
        // KitchenUp's 2 gives 10.
        m.AddMultiplier(new Multiplicator(2, MultiplicationSource.Cloche, MultiplicationTarget.InvestmentsOnline, MultiplicatorType.Periodical));
        m.AddMultiplier(boost);
        Assert.Equal(2 * (2 + 3), m.InvestmentsOnlineMultiplier.RealFactorWithAllMultipliers, 9);

        m.RemoveMultiplier(boost);
        // Removing the permanent paycheck has no effect, so 2 × 2 remains. Without the
        // periodicals, only the constant factor 2 is left.
        m.RemoveMultiplier(paycheck);
        Assert.Equal(2 * 2, m.InvestmentsOnlineMultiplier.RealFactorWithAllMultipliers, 9);
        Assert.Equal(2, m.InvestmentsOnlineMultiplier.FactorWithConstantMultipliers, 9);
    }

    static Multiplicator Permanent(double value, MultiplicationSource source, MultiplicationTarget target) =>
        new Multiplicator(value, source, target, MultiplicatorType.Permanent);
}

// Boosts: the income modifier ModifiersManager merges (Modifier.CombineModifiers) and ticks until it expires.
public class IncomeModifierRulesTests
{
    [Fact]
    public void PositiveIncomeModifiersMergeIntoOneWithTheirTimesAdded()
    {
        // 2 for 300 s and 3 for 600 s merge into one modifier of 900 s that keeps the first
        // modifier's value, 2.
        var merged = Modifier.CombineModifiers(new List<Modifier> { Income(2, 300, null), Income(3, 600, null) });

        var only = Assert.Single(merged);
        Assert.Equal(new object[] { 900f, 900f, 2d }, new object[] { only.Duration, only.TimeLeft, only.Value });
    }

    [Fact]
    public void AStartedIncomeModifierMultipliesOnlineIncomeUntilItsTimeRunsOut()
    {
        var m = new MultiplicationManager();
        // Only a started modifier touches the manager, which is why the merge test passes null.
        var modifier = Income(2, 60, m);
        bool active = false;
        modifier.ModifierActiveStream.Subscribe(a => active = a);

        modifier.StartUsingModifier();
        modifier.UpdateModifier(59);
        Assert.True(active);
        Assert.Equal(2, m.InvestmentsOnlineMultiplier.RealFactorWithAllMultipliers);

        // The 60th second is the end: on reaching the duration, the modifier is marked for removal
        // and its factor is gone.
        modifier.UpdateModifier(1);
        Assert.True(modifier.ShouldRemove);
        Assert.False(active);
        Assert.Equal(1, m.InvestmentsOnlineMultiplier.RealFactorWithAllMultipliers);
    }

    static InvestmentsIncomeModifier Income(double value, float seconds, IMultiplicationManager m) =>
        new InvestmentsIncomeModifier("x#1", "x#1", "#1 #2", value, seconds, seconds, MultiplicationSource.Cloche, "", null, m, null);
}

// Every coins/stars purchase: TransactionHandler pays through the Bank and signals success per price id.
// In the engine's collection: BankWithAnalytics adds to GameAnalytics' one list of events, which job tests clear and read.
[Collection("Engine")]
public class TransactionRulesTests
{
    [Theory]
    [InlineData(Currency.coins)]
    [InlineData(Currency.stars)]
    public void EnoughFundsDebitAndSucceedOtherwiseFailAndKeepTheBalance(Currency currency)
    {
        var bank = new BankWithAnalytics();
        bank.AddCoins(10);
        bank.AddStars(10);
        var factory = new TransactionProcessorFactory();
        // ConstructWithInjection is non-public, so it is invoked through reflection with the bank
        // and null for the other three parameters.
        typeof(TransactionProcessorFactory).GetMethod("ConstructWithInjection", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(factory, new object[] { bank, null, null, null });
        var handler = new TransactionHandler(factory, new NoPopups(), new TransactionStaging());
        var outcomes = new List<bool>();
        int succeeded = 0, otherSucceeded = 0;
        // Listeners subscribe before the first transaction so that both outcomes are seen. The
        // OnlineInvestment0 listener checks that signals stay with their price id.
        TransactionOutputListener.TransactionFinalized(handler, "CheferyLevelUpgrade").Subscribe(o => outcomes.Add(o.Succeed));
        TransactionOutputListener.TransactionSucceed(handler, "CheferyLevelUpgrade").Subscribe(_ => succeeded++);
        TransactionOutputListener.TransactionSucceed(handler, "OnlineInvestment0").Subscribe(_ => otherSucceeded++);
        Func<double> balance = () => currency == Currency.coins ? bank.Coins : bank.Stars;

        var item = new TransactionItemData(new InGamePrice("CheferyLevelUpgrade", currency, 6));
        // With a price of 6, the first purchase takes 10 to 4. The second fails because 4 < 6, and
        // the balance is kept.
        handler.MakeTransaction(item);
        Assert.Equal(4, balance());
        handler.MakeTransaction(item);
        Assert.Equal(4, balance());

        Assert.Equal(new[] { true, false }, outcomes);
        Assert.Equal(new[] { 1, 0 }, new[] { succeeded, otherSucceeded });
        // A failed purchase must still end processing, or the next transaction would be blocked.
        Assert.False(handler.ProcessingInProgress);
    }

    // No popup matches: the next stage runs at once, as TransactionPopupManager does then.
    class NoPopups : ITransactionPopupManager
    {
        public void ShowProgressPopup(ITransactionItemData item) { }
        public void HideProgressPopup(ITransactionItemData item) { }
        public void ShowPopupForState(ITransactionState state, ITransactionItemData item, Action onPopupClose) => onPopupClose();
    }
}

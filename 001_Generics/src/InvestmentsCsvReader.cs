/*
 * Builds Investment objects from '#'-separated text, one per non-blank line. Without save data,
 * every investment starts with zero counts, empty offline data and prices read from the text. With
 * save data, the text still gives the name, icon, income and offline parameters, while counts,
 * both online prices and offline accumulation come from the save arrays. Price ids use the raw
 * line index, which counts blank lines, while save arrays are indexed by how many investments were
 * already built.
 */
using System.Collections.Generic;
using System.Globalization;
using Zenject;

public class InvestmentsCsvReader : IInvestmentsCsvReader
{
    private PriceFormatter priceFormatter;
    private IResourcesLoader resourcesLoader;
    private ICheferyManager cheferyManager;
    private ScriptLocalizationAdapter scriptLocalizationAdapter;

    /// <summary>
    /// Field order per line: 0 name tag, 1 icon path, 2 online income per investment, 3 first
    /// online price, 4 offline percentage, 5 offline duration, 6 offline price. This matches the
    /// order InvestmentsDataGenerator writes.
    /// </summary>
    private char groupDelimiter = '#';
    
    [Inject]
    public InvestmentsCsvReader(IResourcesLoader resourcesLoader, ICheferyManager cheferyManager, ScriptLocalizationAdapter scriptLocalizationAdapter)
    {
        this.resourcesLoader = resourcesLoader;
        this.cheferyManager = cheferyManager;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;

        priceFormatter = new PriceFormatter();
    }

    public virtual List<Investment> ReadCsv(string stringFromCsv, InvestmentsSaveLoadDataV1 investmentsSaveLoadData = null)
    {

        // Splitting only on '\n' leaves any '\r' on the last field. NumberStyles.Float allows
        // trailing white space, so the offline price still parses.
        var investmentsData = stringFromCsv.Split('\n');

        if (investmentsSaveLoadData == null)
            return CreateDefaultInvestments(investmentsData);

        return CreateInvestmentsFromData(investmentsData, investmentsSaveLoadData);
    }

    private List<Investment> CreateDefaultInvestments(string[] investmentsData)
    {
        var investments = new List<Investment>();
        for (int i = 0; i < investmentsData.Length; ++i)
        {
            // Blank and whitespace-only lines are skipped, such as the trailing empty line the
            // generator's file ends with.
            if (!string.IsNullOrEmpty(investmentsData[i]) && investmentsData[i].Trim().Length > 0)
            {
                var investmentParameters = investmentsData[i].Split(groupDelimiter);
                // Base and current online prices are built from the same column as separate
                // objects. A price with id "OnlineInvestment" plus the line index is used for
                // both.
                investments.Add(
                    new Investment(
                        investmentParameters[0],
                        investmentParameters[1],
                        double.Parse(investmentParameters[2], NumberStyles.Float, CultureInfo.InvariantCulture),
                        GetOnlineInvestmentPrice(i, investmentParameters[3]),
                        GetOnlineInvestmentPrice(i, investmentParameters[3]),
                        0,
                        double.Parse(investmentParameters[4], NumberStyles.Float, CultureInfo.InvariantCulture),
                        double.Parse(investmentParameters[5], NumberStyles.Float, CultureInfo.InvariantCulture),
                        GetOfflineInvestmentPrice(i, investmentParameters[6]),
                        0,
                        new InvestmentOfflineIncomeData(0, 0),
                        resourcesLoader,
                        cheferyManager,
                        scriptLocalizationAdapter
                ));
            }
        }
        return investments;
    }

    /// <summary>
    /// Save arrays are indexed by investment position, as SaveInvestments writes them; blank lines
    /// take no slot.
    /// </summary>
    private List<Investment> CreateInvestmentsFromData(string[] investmentsData, InvestmentsSaveLoadDataV1 investmentsSaveLoadData)
    {
        var investments = new List<Investment>();
        for (int i = 0; i < investmentsData.Length; ++i)
        {
            // Skipped lines do not advance investments.Count, so save index k always matches the
            // k-th built investment. A save with fewer entries than non-blank lines throws an
            // index error.
            if (string.IsNullOrEmpty(investmentsData[i]) || investmentsData[i].Trim().Length == 0)
                continue;

            var investmentParameters = investmentsData[i].Split(groupDelimiter);
            investments.Add(
                new Investment(
                    investmentParameters[0],
                    investmentParameters[1],
                    double.Parse(investmentParameters[2], NumberStyles.Float, CultureInfo.InvariantCulture),
                    GetOnlineInvestmentPrice(i, investmentsSaveLoadData.BaseOnlineInvestmentsPrices[investments.Count]),
                    GetOnlineInvestmentPrice(i, investmentsSaveLoadData.OnlineInvestmentsPrices[investments.Count]),
                    investmentsSaveLoadData.OnlineInvestmentsCount[investments.Count],
                    double.Parse(investmentParameters[4], NumberStyles.Float, CultureInfo.InvariantCulture),
                    double.Parse(investmentParameters[5], NumberStyles.Float, CultureInfo.InvariantCulture),
                    GetOfflineInvestmentPrice(i, investmentParameters[6]),
                    investmentsSaveLoadData.OfflineInvestmentsCount[investments.Count],
                    new InvestmentOfflineIncomeData(
                        investmentsSaveLoadData.OfflineIncomeData[investments.Count].AccumulatedOfflineIncome,
                        investmentsSaveLoadData.OfflineIncomeData[investments.Count].TimeSpentOnAccumulation),
                    resourcesLoader,
                    cheferyManager,
                    scriptLocalizationAdapter
            ));
        }
        return investments;
    }

    /// <summary>
    /// Overload used for prices restored from save data, which are already numbers.
    /// </summary>
    private InGamePrice GetOnlineInvestmentPrice(int investmentId, double coinsAmount)
    {
        return new InGamePrice("OnlineInvestment" + investmentId, Currency.coins, coinsAmount);
    }

    private InGamePrice GetOnlineInvestmentPrice(int investmentId, string priceInString)
    {
        // Invariant culture means '.' is the decimal separator whatever the device locale.
        return new InGamePrice("OnlineInvestment" + investmentId, Currency.coins, double.Parse(priceInString, NumberStyles.Float, CultureInfo.InvariantCulture));
    }

    private InGamePrice GetOfflineInvestmentPrice(int investmentId, string priceInString)
    {
        // Offline investments are priced in stars, under an id separate from the online price.
        return new InGamePrice("OfflineInvestment" + investmentId, Currency.stars, double.Parse(priceInString, NumberStyles.Float, CultureInfo.InvariantCulture));
    }
}

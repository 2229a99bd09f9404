/*
 * Generates a table of investment parameters and writes it as '#'-separated lines to a text file
 * under Assets/Resources/DataFiles, in the layout InvestmentsCsvReader reads. The constructor
 * splits the comma-separated name tags and icon names and adds their prefixes.
 * GenerateInvestmentsData builds differentInvestmentsCount entries in order, then calls Save.
 * Later entries depend on the previous one: income is six times the previous income, and from
 * index 6 on, the first price is derived from the previous price. So both name and icon lists need
 * at least differentInvestmentsCount items.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class InvestmentsDataGenerator
{
    private string investmentsNamePrefix;
    private string[] investmentsNameTags;
    private string[] iconPaths;
    private string[] investmentsDisabledIconPaths;

    private double baseOnlineIncomePerOneInvestment;
    private double baseOnlineInvestmentCost;
    private double offlineInvestmentPercentage;
    private float[] offlineInvestmentDurations;
    private int[] offlineInvestmentCosts;
    private int differentInvestmentsCount;

    private string fileName;

    private int starsCostHelper; 
    private int inStarsCost;

    private List<InvestmentData> investmentsData;

    public InvestmentsDataGenerator(string investmentsNamePrefix, string investmentsNameTags, string iconPathPrefix, string iconsNames, double baseOnlineIncomePerOneInvestment, double baseOnlineInvestmentCost, int differentInvestmentsCount, string fileName)
    {
        this.investmentsNameTags = investmentsNameTags.Split(',');
        for (int i = 0; i < this.investmentsNameTags.Length; ++i)
        {
            this.investmentsNameTags[i] = investmentsNamePrefix + this.investmentsNameTags[i];
        }

        var iconsNamesArray = iconsNames.Split(',');
        this.iconPaths = new string[iconsNamesArray.Length];
        for (var i = 0; i < iconsNamesArray.Length; i++)
        {
            this.iconPaths[i] = iconPathPrefix + iconsNamesArray[i];
        }

        this.baseOnlineIncomePerOneInvestment = baseOnlineIncomePerOneInvestment;
        this.baseOnlineInvestmentCost = baseOnlineInvestmentCost;

        // Every generated entry gets the same offline percentage of 0.1.
        this.offlineInvestmentPercentage = 0.1;
        this.offlineInvestmentCosts = new[] { 1, 2, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3, 3, 3, 4, 4, 4, 4, 4, 4, 5 };
        // Durations are in minutes and are converted to seconds on read. For both tables, indexes
        // past the end reuse the last entry.
        this.offlineInvestmentDurations = new[] { 3f, 4f, 5f, 6f, 7f, 9f, 11f, 13f, 15f, 19f, 22f, 27f, 32f, 39f, 46f, 60f };

        this.differentInvestmentsCount = differentInvestmentsCount;
        this.fileName = fileName;
    }

    public void GenerateInvestmentsData()
    {
        investmentsData = new List<InvestmentData>();

        investmentsData.Add(
            new InvestmentData() { NameTag = investmentsNameTags[0], IconPath = iconPaths[0], OnlineIncomePerInvestment = baseOnlineIncomePerOneInvestment, FirstOnlineInvestmentPrice = GetFirstInvestmentCost(0), OfflinePercentageIncome = offlineInvestmentPercentage, OfflineIncomeDuration = GetOfflineInvestmentDuration(0), OfflineInvestmentPrice = GetOfflineInvestmentCost(0) }
            );

        // Income grows six-fold per entry, for example 2, 12, 72.
        for (int i = 1; i < differentInvestmentsCount; ++i)
        {
            investmentsData.Add(
                new InvestmentData() { NameTag = investmentsNameTags[i], IconPath = iconPaths[i], OnlineIncomePerInvestment = investmentsData[investmentsData.Count - 1].OnlineIncomePerInvestment * 6, FirstOnlineInvestmentPrice = GetFirstInvestmentCost(i), OfflinePercentageIncome = offlineInvestmentPercentage, OfflineIncomeDuration = GetOfflineInvestmentDuration(i), OfflineInvestmentPrice = GetOfflineInvestmentCost(i) }
                );
        }

        Save();
    }

    /// <summary>
    /// Example with base cost 5. Index 1 gives 5 × 100 + 100 × 0 = 500, and index 2 gives 5 × 1000
    /// + 1000 × 1 = 6000. Index 6 multiplies the previous price by 6.64, index 11 by 6.39 and index
    /// 12 by 6.38. Indexes from 6 on read the last stored entry, so they are correct only when
    /// called in index order during generation.
    /// </summary>
    private double GetFirstInvestmentCost(int investmentId)
    {
        if (investmentId == 0)
            return baseOnlineInvestmentCost;
        if (investmentId < 6)
            return baseOnlineInvestmentCost * Mathf.Pow(10, investmentId + 1) + Mathf.Pow(10, investmentId + 1) * Mathf.Max(0, investmentId - 1);
        if(investmentId >= 6 && investmentId < 12)
            return investmentsData[investmentsData.Count - 1].FirstOnlineInvestmentPrice * (6.64 - 0.05 * (investmentId - 6));
        return investmentsData[investmentsData.Count - 1].FirstOnlineInvestmentPrice * (6.39 - 0.01 * (investmentId - 11));
    }

    public float GetOfflineInvestmentDuration(int investmentId)
    {
        // Example: index 3 gives 6 × 60 = 360 seconds, and index 20 falls back to 60 × 60 = 3600.
        if (investmentId < offlineInvestmentDurations.Length)
            return offlineInvestmentDurations[investmentId] * 60;
        return offlineInvestmentDurations[offlineInvestmentDurations.Length - 1] * 60;
    }

    public int GetOfflineInvestmentCost(int investmentId)
    {
        if (investmentId < offlineInvestmentCosts.Length)
            return offlineInvestmentCosts[investmentId];
        return offlineInvestmentCosts[offlineInvestmentCosts.Length - 1];
    }

    private void Save()
    {
        string delimiter = "#";

        StringBuilder builder = new StringBuilder();


        for (int i = 0; i < investmentsData.Count; ++i)
        {
            // Numbers go through string concatenation, which formats with the current culture. The
            // reader parses them with the invariant culture, so they must come out with a '.'
            // decimal separator.
            builder.AppendLine(investmentsData[i].NameTag + delimiter
                + investmentsData[i].IconPath + delimiter
                + investmentsData[i].OnlineIncomePerInvestment + delimiter
                + investmentsData[i].FirstOnlineInvestmentPrice + delimiter
                + investmentsData[i].OfflinePercentageIncome + delimiter
                + investmentsData[i].OfflineIncomeDuration + delimiter
                + investmentsData[i].OfflineInvestmentPrice);
        }

        // The path is relative, so it resolves against the process working directory. An existing
        // file is overwritten.
        string path = @"Assets/Resources/DataFiles/" + fileName + ".txt";
        StreamWriter writer = File.CreateText(path);
        // AppendLine already ends each row, so WriteLine adds one more newline, which the reader
        // skips as a blank line.
        writer.WriteLine(builder);
        writer.Close();
    }
}

/*
 * Parses CSV text into a list of Investment; the save data argument is optional and defaults to
 * null.
 */
using System.Collections.Generic;

public interface IInvestmentsCsvReader
{
    List<Investment> ReadCsv(string stringFromCsv, InvestmentsSaveLoadDataV1 investmentsSaveLoadData = null);
}

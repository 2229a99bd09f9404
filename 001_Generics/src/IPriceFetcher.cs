using System;

public interface IPriceFetcher
{
    void FetchPrice(string storeId, Action<string> fetchCompletion);

    void FetchPriceData(string storeId, Action<StorePriceData> fetchCompletion);
}

using UnityEngine;

/// <summary>
/// What is bought, at which price and from where; the icon is loaded from iconPath on first read.
/// </summary>
public class TransactionItemData : ITransactionItemData
{
    private readonly string iconPath;
    private Sprite itemSprite;

    public TransactionItemData(BasePrice price, string itemName = "", string iconPath = null, TransactionSource source = TransactionSource.Menu)
    {
        Price = price;
        ItemName = itemName;
        this.iconPath = iconPath;
        TransactionSource = source;
    }

    public string Id => Price.Id;
    public BasePrice Price { get; private set; }
    public string ItemName { get; private set; }
    public TransactionSource TransactionSource { get; private set; }

    public Sprite ItemSprite
    {
        get
        {
            if (itemSprite == null && !string.IsNullOrEmpty(iconPath))
                itemSprite = Resources.Load<Sprite>(iconPath);
            return itemSprite;
        }
    }
}

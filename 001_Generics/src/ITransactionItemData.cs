using UnityEngine;

public interface ITransactionItemData
{
    BasePrice Price { get; }

    string ItemName { get; }

    Sprite ItemSprite { get; }

    TransactionSource TransactionSource { get; }
}

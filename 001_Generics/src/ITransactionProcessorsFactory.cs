public interface ITransactionProcessorsFactory
{
    ITransactionProcessor GetProcessor(Currency currency);
}

public interface ICombinable
{
    bool IsCombinePossible(ICombinable other);

    ICombinable CombineWith(ICombinable other);
}

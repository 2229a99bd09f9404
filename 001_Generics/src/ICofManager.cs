using System;

public interface ICofManager
{
    IObservable<bool> CookiesOfFortunePopupActiveStream { get; }
    CofStatus Status { get; }
    double TimeToCof { get; }
    Country UnlockCountry { get; }
    void StartCofGame();
    CofPuzzle GetPuzzleWithPredicate(Predicate<CofPuzzle> predicate);
    void UnlockPuzzleWithId(int id);
}

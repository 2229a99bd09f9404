/*
 * Picks the starting setup for a cookies-of-fortune game: the region puzzles of the current
 * country, every pet puzzle, and a random subset of bought investments.
 */
using System.Linq;

public static class CofInitialValuesDrawer
{
    private const int POWER_UP_AMOUNT = 2;

    public static System.Collections.Generic.List<CofPuzzle> DrawInitialThemePuzzles(CofPuzzlesDataSource dataSource, Country currentCountry)
    {
        var puzzles = dataSource.GetPuzzlesWithPredicate(puzzle => puzzle.PuzzleType.Equals(CofPuzzleType.Region) && puzzle.Country == currentCountry);
        return puzzles;
    }

    public static System.Collections.Generic.List<CofPuzzle> DrawInitialPetPuzzles(CofPuzzlesDataSource dataSource)
    {
        var puzzles = dataSource.GetPuzzlesWithPredicate(puzzle => puzzle.PuzzleType.Equals(CofPuzzleType.Pet)).ToList();
        return puzzles;
    }

    public static System.Collections.Generic.List<int> DrawInitialInvestments(IInvestmentsDataSource dataSource)
    {
        // Bought ids pass through WithoutLast, and then GetRandomMaxElements picks from them with
        // POWER_UP_AMOUNT (2).
        var investments = dataSource.GetBoughtInvestmentIds().ToList().WithoutLast().ToList().GetRandomMaxElements(POWER_UP_AMOUNT).ToList();
        return investments;
    }
}

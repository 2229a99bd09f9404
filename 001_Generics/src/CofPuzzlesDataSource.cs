using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

/// <summary>
///     CofPuzzlesDataSource contains whole picture puzzles structure.
/// </summary>
public class CofPuzzlesDataSource
{
    /// <summary>
    /// This is the same list instance held by CofPuzzleData, so loading mutates those puzzles in
    /// place.
    /// </summary>
    private readonly List<CofPuzzle> puzzles;

    /// <summary>
    ///     Creates CofPuzzlesDataSource with CofPuzzlesData.
    /// </summary>
    public CofPuzzlesDataSource(CofPuzzleData puzzlesData)
    {
        puzzles = puzzlesData.Puzzles;
    }

    /// <summary>
    ///     Get CofPuzzle-s with the given predicate from puzzle list.
    /// </summary>
    public List<CofPuzzle> GetPuzzlesWithPredicate(Predicate<CofPuzzle> predicate)
    {
        return puzzles.FindAll(predicate);
    }

    /// <summary>
    ///     Get CofPuzzle with the given predicate from puzzle list.
    /// </summary>
    public CofPuzzle GetPuzzleWithPredicate(Predicate<CofPuzzle> predicate)
    {
        return puzzles.Find(predicate);
    }

    /// <summary>
    ///     Save puzzles.
    /// </summary>
    public CofPuzzleDataSourceSaveLoadData SavePuzzlesData()
    {
        List<CofPuzzleSaveLoadData> save = new List<CofPuzzleSaveLoadData>();
        puzzles.ForEach(x => save.Add(x.Save()));
        return new CofPuzzleDataSourceSaveLoadData(save);
    }

    /// <summary>
    ///     Loads cof puzzles data with CofPuzzleDataSourceSaveLoadData.
    /// </summary>
    public void LoadUsingData(CofPuzzleDataSourceSaveLoadData loadData)
    {
        puzzles.ForEach(x => x.LoadUsingData(loadData.Puzzles.Find(y => x.Id == y.Id)));
    }

    /// <summary>
    /// Resets every puzzle to a full grid of locked elements, for a first run with no save.
    /// </summary>
    public void LoadDefault()
    {
        puzzles.ForEach(x => x.LoadDefault());
    }
}

using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///     Containing data for CofPuzzle.
/// </summary>
[Serializable]
public class CofPuzzleData
{
    [SerializeField]
    private List<CofPuzzle> puzzles;

    public CofPuzzleData(List<CofPuzzle> puzzles)
    {
        this.puzzles = puzzles;
    }

    /// <summary>
    ///     CofPuzzle list.
    /// </summary>
    public List<CofPuzzle> Puzzles 
    { 
        get { return puzzles; }
    }
}

/*
 * Unity-serializable save record for one puzzle. On load, Id links it back to the CofPuzzle with
 * the same Id, and the element list holds each piece's position and unlock flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CofPuzzleSaveLoadData
{
    [SerializeField]
    private int id;


    [SerializeField]
    private List<CofPuzzleElementSaveLoadData> puzzleElements;
    
    public CofPuzzleSaveLoadData(int id, List<CofPuzzleElementSaveLoadData> puzzles)
    {
        this.id = id;
        puzzleElements = puzzles;
    }

    public int Id
    {
        get { return id; }
    }

    public List<CofPuzzleElementSaveLoadData> PuzzleElements
    {
        get { return puzzleElements; }
    }
}

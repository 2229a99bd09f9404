using System;
using System.Linq;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

/// <summary>
///     Cof puzzle, containing every element.
/// </summary>
[Serializable]
public class CofPuzzle : ISerializationCallbackReceiver
{
    /// <summary>
    ///     Cof puzzle id.
    /// </summary>
    [SerializeField]
    private int id;

    /// <summary>
    ///     Cof puzzle type.
    /// </summary>
    [SerializeField]
    private string puzzleType;

    /// <summary>
    ///     Cof owner country.
    /// </summary>
    [SerializeField]
    private string country;

    /// <summary>
    ///     Containing data about prizes.
    /// </summary>
    [SerializeField]
    private CofPuzzleRewardData rewardData;

    /// <summary>
    ///     Puzzle elements dimension.
    /// </summary>
    [SerializeField]
    private Vector2 dimension;

    /// <summary>
    ///     Base puzzle element sprite path.
    /// </summary>
    [SerializeField]
    private string basePuzzleElementSpritePath;

    /// <summary>
    /// Holds the number of unlocked elements. It is replaced with a fresh subject at 0 after
    /// deserialization, so a load call must run before the value can be relied on.
    /// </summary>
    private BehaviorSubject<int> unlockedPuzzleElementsCountSubject;

    /// <summary>
    ///     Puzzle elements.
    /// </summary>
    private List<CofPuzzleElement> puzzleElements;

    /// <summary>
    /// Enum fields are also stored as strings so Unity serialization can round-trip them;
    /// OnAfterDeserialize parses them back.
    /// </summary>
    public CofPuzzle(int id, CofPuzzleType puzzleType, Country country, CofPuzzleRewardData rewardData,
        string basePuzzleElementSpritePath, Vector2 dimension)
    {
        this.id = id;
        PuzzleType = puzzleType;
        this.puzzleType = PuzzleType.ToString();
        Country = country;
        this.rewardData = rewardData;
        this.country = Country.ToString();
        this.basePuzzleElementSpritePath = basePuzzleElementSpritePath;
        this.dimension = dimension;
        unlockedPuzzleElementsCountSubject = new BehaviorSubject<int>(0);
    }

    /// <summary>
    ///     Cof puzzle id.
    /// </summary>
    public int Id
    {
        get { return id; }
    }

    /// <summary>
    ///     Cof puzzle type.
    /// </summary>
    public CofPuzzleType PuzzleType { get; private set; }

    /// <summary>
    ///     Cof owner country.
    /// </summary>
    public Country Country { get; private set; }

    /// <summary>
    ///     Containing data about prizes.
    /// </summary>
    public CofPuzzleRewardData RewardData
    {
        get { return rewardData; }
    }

    /// <summary>
    ///     Puzzle elements dimension.
    /// </summary>
    public Vector2 Dimension
    {
        get { return dimension; }
    }

    /// <summary>
    ///     Base puzzle element sprite path.
    /// </summary>
    public string BasePuzzleElementSpritePath
    {
        get { return basePuzzleElementSpritePath; }
    }

    /// <summary>
    ///     Count of puzzle elements inside puzzle element list.
    /// </summary>
    public int PuzzleElementsCount
    {
        get { return puzzleElements.Count; }
    }

    /// <summary>
    ///     Check whether the puzzle is completed.
    /// </summary>
    public bool IsCompleted
    {
        // True when every element is unlocked, which also holds for an empty element list.
        get { return puzzleElements.Count == (from element in puzzleElements where element.IsUnlocked select element).Count(); }
    }

    /// <summary>
    /// Emits on every count change, not only on completion. Uses &gt;= so counts at or above the
    /// element total read as complete.
    /// </summary>
    public IObservable<bool> Completed
    {
        get { return unlockedPuzzleElementsCountSubject.Select(x => x >= PuzzleElementsCount); }
    }

    public IObservable<int> UnlockedPuzzlesElementCountStream
    {
        get { return unlockedPuzzleElementsCountSubject.AsObservable(); }
    }

    /// <summary>
    /// Unlocks one random locked element and bumps the count by one. Does nothing once the count
    /// reaches the element total.
    /// </summary>
    public void UnlockPuzzle()
    {
        // This guard keeps First() below from throwing when no locked element remains. It relies
        // on the subject count matching the real unlocked elements.
        if(unlockedPuzzleElementsCountSubject.Value >= PuzzleElementsCount) return;
        System.Random random = new System.Random();  
        // Shuffles the locked elements by random keys and takes the first one, so each locked
        // element is equally likely.
        puzzleElements.Where(x => !x.IsUnlocked).OrderBy(x => random.Next()).First().UnlockPuzzle();
        UpdatePuzzleState();
    }

    private void UpdatePuzzleState()
    {
        // Adds one to the count instead of recounting the elements, so every unlock must go
        // through UnlockPuzzle.
        unlockedPuzzleElementsCountSubject.OnNext(unlockedPuzzleElementsCountSubject.Value + 1);
    }

    /// <summary>
    ///     Loads cof puzzle data with default values.
    /// </summary>
    public void LoadDefault()
    {
        puzzleElements = new List<CofPuzzleElement>();
        for (int y = 0; y < dimension.y; y++)
        {
            for (int x = 0; x < dimension.x; x++)
            {
                // Position is stored as {row, column}, and the sprite path follows the same order,
                // e.g. base_1_2.
                puzzleElements.Add(new CofPuzzleElement(new[] {y, x}, false, GeneratePathForPuzzleElementSprite(y, x)));
            }
        }
        
        unlockedPuzzleElementsCountSubject.OnNext(0);
    }

    /// <summary>
    /// The path takes the first argument, then the second. Callers pass the row first, matching
    /// Position[0] and Position[1].
    /// </summary>
    private string GeneratePathForPuzzleElementSprite(int x, int y)
    {
        return $"{basePuzzleElementSpritePath}_{x}_{y}";
    }

    /// <summary>
    ///     Loads cof puzzle data using CofPuzzleSaveLoadData.
    /// </summary>
    public void LoadUsingData(CofPuzzleSaveLoadData loadData)
    {
        puzzleElements = new List<CofPuzzleElement>();

        loadData.PuzzleElements.ForEach(puzzleElement =>
        {
            puzzleElements.Add(new CofPuzzleElement(puzzleElement.Position, puzzleElement.IsUnlocked,
                GeneratePathForPuzzleElementSprite(puzzleElement.Position[0], puzzleElement.Position[1])));
        });
        
        // Recounts unlocked elements from the loaded data so the stream matches the restored
        // state.
        unlockedPuzzleElementsCountSubject.OnNext(puzzleElements.FindAll(x => x.IsUnlocked).Count);
    }

    /// <summary>
    ///     Saves cof puzzle data.
    /// </summary>
    public CofPuzzleSaveLoadData Save()
    {
        List<CofPuzzleElementSaveLoadData> save = new List<CofPuzzleElementSaveLoadData>();
        puzzleElements.ForEach(x => save.Add(x.Save()));
        return new CofPuzzleSaveLoadData(id, save);
    }

    /// <summary>
    ///     Get CofPuzzleElement with index from puzzleElements list.
    /// </summary>
    public CofPuzzleElement GetPuzzleElementAtIndex(int index)
    {
        try
        {
            return puzzleElements[index];
        }
        catch (IndexOutOfRangeException e)
        {
            Debug.Log(e.Message);
            throw new IndexOutOfRangeException($"Out of range exception in puzzles with id {id}");
        }
    }

    /// <summary>
    ///     Get CofPuzzleElement with the given predicate from puzzleElements list.
    /// </summary>
    public CofPuzzleElement GetPuzzleElementWithPredicate(Predicate<CofPuzzleElement> predicate)
    {
        return puzzleElements.Find(predicate);
    }
    
    /// <summary>
    ///     Get List of CofPuzzleElement-s with the given predicate from puzzleElements list.
    /// </summary>
    public List<CofPuzzleElement> GetAllPuzzleElementsWithPredicate(Predicate<CofPuzzleElement> predicate)
    {
        return puzzleElements.FindAll(predicate);
    }

    public void OnBeforeSerialize()
    {
    }

    /// <summary>
    /// Restores the enum properties from their stored strings. The country string is lowercased
    /// first, so it parses only against lowercase Country names.
    /// </summary>
    public void OnAfterDeserialize()
    {
        PuzzleType = (CofPuzzleType) Enum.Parse(typeof(CofPuzzleType), puzzleType);
        Country = (Country) Enum.Parse(typeof(Country), country.ToLower());
        
        // Unity does not run the constructor on deserialization, so the subject has to be created
        // here.
        unlockedPuzzleElementsCountSubject = new BehaviorSubject<int>(0);
    }
}

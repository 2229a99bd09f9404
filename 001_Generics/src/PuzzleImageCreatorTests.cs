/*
 * On Start, builds a pet puzzle with a 5 by 9 dimension and its sprite paths, loads its default
 * state, then runs the inherited steps that generate containers, fill them and move unlocked
 * pieces to the top.
 */
using UnityEngine;

public class PuzzleImageCreatorTests : PuzzleImageCreator
{
    private CofPuzzle puzzle;

    void Start()
    {
        puzzle = new CofPuzzle(
            id: 0,
            puzzleType: CofPuzzleType.Pet,
            country: Country.none,
            rewardData: new CofPuzzleRewardData(
                nameTag: "CKG/PETS/GASTRO-MECH_DROID",
                iconPath: "Puzzles/Sprites/Pets/GastroMechDroid/puzzle_pet_gastro_mech_droid"),
            basePuzzleElementSpritePath: "Puzzles/Sprites/Pets/GastroMechDroid/puzzle_pet_gastro_mech_droid",
            dimension: new Vector2(x: 5, y: 9)
        );
        puzzle.LoadDefault();

        ReloadPuzzle();
    }

    /// <summary>
    /// Reuses the puzzle built in Start, so Start must have run before any call.
    /// </summary>
    public void ReloadPuzzle()
    {
        GeneratePuzzleContainers();
        FillPuzzleContainers(puzzle);
        PutUnlockedPuzzlesOnTheTop(puzzle);
    }
}

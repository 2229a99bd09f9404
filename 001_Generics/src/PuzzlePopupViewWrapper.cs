/*
 * Closes the generic puzzle popup view over its base view model type.
 */
using UnityEngine;

public class PuzzlePopupViewWrapper : PuzzlePopupView<PuzzlePopupViewModel>
{
}

/*
 * Shows the claimable mark only in Claimable and the active mark only in Active; other states hide
 * both.
 */
using UnityEngine;

public class DecorationMarks : MonoBehaviour
{
    [Header("Marks")]
    [SerializeField] private GameObject claimableMark;
    [SerializeField] private GameObject activeMark;



    public void SetMarks(DecorationCellState state)
    {
        claimableMark.SetActive(state == DecorationCellState.Claimable);
        activeMark.SetActive(state == DecorationCellState.Active);
    }
}

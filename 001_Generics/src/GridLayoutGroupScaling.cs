using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This is custom implementation of unity grid layout group which shrinks and adjust it items to fit given boundries.
///
/// You can specify minimal width and height of item cell to dynamically adjust amount of displayed rows or columns with
/// fixed constraint types (see <see cref="GridLayoutGroup.Constraint"/>.
/// </summary>
public class GridLayoutGroupScaling : GridLayoutGroup
{
    /// <summary>
    /// When true, the loops in UpdateRowsAndColsCount start from MinConstraint and grow the count,
    /// and the final cell size is clamped between MinCellSize and MaxCellSize. When false,
    /// constraintCount is used as it stands.
    /// </summary>
    public bool ShouldRecountConstraint;
    
    /// <summary>
    /// Minimum amount of displayed rows or columns in dynamic mode.
    /// Used to count <see cref="GridLayoutGroup.constraintCount"/> by division value by this property.
    /// </summary>
    public int MinConstraint = 1;

    /// <summary>
    /// Minimum possible cell size which will be used to dynamically limit amount of columns or rows based which "constraint" is selected. 
    /// </summary>
    public Vector2 MinCellSize = Vector2.zero;

    /// <summary>
    /// Maximum possible cell size which will be used to dynamically limit amount of columns or rows based which "constraint" is selected. 
    /// </summary>
    public Vector2 MaxCellSize = Vector2.zero;

    private float width;
    private float height;

    /// <summary>
    /// These start at -1 and are only set once a constraint case runs. With Flexible selected they
    /// stay -1 (or keep their earlier values), and GetCellSize then divides by those values.
    /// </summary>
    private int rows = -1;
    private int cols = -1;

    private float paddingX;
    private float paddingY;

    protected override void Start()
    {
        UpdateLayout();
    }

    public void UpdateLayout()
    {
        // With no children there is nothing to lay out, so cellSize and constraintCount keep their
        // previous values.
        if (transform.childCount == 0)
        {
            return;
        }
        
        UpdateProperties();
        UpdateRowsAndColsCount();
       
        UpdateGridCellSize();       
    }

    private void UpdateProperties()
    {
        width = rectTransform.rect.width;
        height = rectTransform.rect.height;
        paddingX = padding.left + padding.right;
        paddingY = padding.top + padding.bottom;
    }

    private Vector2 GetCellSize()
    {
        // This is the space left after padding and the gaps between cells, divided evenly. For
        // example, width 500, padding 20, spacing 10 and 3 columns give (500 - 20 - 20) / 3 ≈
        // 153.3.
        float cellWidth = (width - paddingX - (spacing.x * (cols - 1))) / (float) cols;
        float cellHeight = (height - paddingY - (spacing.y * (rows - 1))) / (float) rows;

        return new Vector2(cellWidth, cellHeight);
    }

    private void UpdateRowsAndColsCount()
    {
        switch (constraint)
        {
            case Constraint.FixedColumnCount:
                cols = ShouldRecountConstraint ? MinConstraint : constraintCount;
                rows = Mathf.CeilToInt(transform.childCount / (float) cols);

                // Each extra column lowers the row count, which makes each cell taller. The loop
                // stops once the height reaches MinCellSize.y. It can also stop when rows reaches
                // 1 and the cells are as tall as they can get.
                while (ShouldRecountConstraint && rows > 1 && GetCellSize().y < MinCellSize.y)
                {
                    cols++;
                    rows = Mathf.CeilToInt(transform.childCount / (float) cols);
                }

                // Writing the count back keeps the base GridLayoutGroup's placement consistent
                // with the size computed here.
                constraintCount = cols;
                break;
            case Constraint.FixedRowCount:
                rows = ShouldRecountConstraint ? MinConstraint : constraintCount;
                cols = Mathf.CeilToInt(transform.childCount / (float) rows);

                // This mirrors the column case: adding rows lowers the column count, so the cells
                // get wider until they reach MinCellSize.x or cols reaches 1.
                while (ShouldRecountConstraint && cols > 1 && GetCellSize().x < MinCellSize.x)
                {
                    rows++;
                    cols = Mathf.CeilToInt(transform.childCount / (float) rows);
                }

                constraintCount = rows;
                break;
            case Constraint.Flexible:
                Debug.LogError("Unsupported constraint type: Flexible");
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void UpdateGridCellSize()
    {
        var newCellSize = GetCellSize();

        if (ShouldRecountConstraint)
        {
            // Clamping can leave cells smaller than their slot or larger than it, so the grid may
            // not fill the rect exactly.
            newCellSize.x = Mathf.Clamp(newCellSize.x, MinCellSize.x, MaxCellSize.x);
            newCellSize.y = Mathf.Clamp(newCellSize.y, MinCellSize.y, MaxCellSize.y);
        }
        
        cellSize = newCellSize;
    }
}

/*
 * Turns the pet around when it comes near the screen edge it is heading toward, using the given
 * MovementController for both the facing test and the turn.
 */
using UnityEngine;

public class GastromechRotationController: MonoBehaviour
{
    private MovementController gastromechMovementController;
    private float objectPosX;

    public GastromechRotationController(MovementController gastromechMovementController)
    {
        this.gastromechMovementController = gastromechMovementController;
    }

    public void ChangeDirectionIfTooCloseToAWall(float objectPosX)
    {
        if (CloseToRightWall(objectPosX) && FacingRight())
        {
            gastromechMovementController.ChangeDirection(30);
        }
        else if (CloseToLeftWall(objectPosX) && !FacingRight())
        {
            gastromechMovementController.ChangeDirection(-30); 
        }
    }

    private bool CloseToLeftWall(float objectPosX)
    {
        // Edges come from mapping screen x 0 and the camera's pixel width to world space on every
        // call, so they follow the camera; within 150 world units counts as close.
        return Mathf.Abs(Camera.main.ScreenToWorldPoint(new Vector3(0, 0)).x - objectPosX) <= 150;
    }

    private bool CloseToRightWall(float objectPosX)
    {
        return Mathf.Abs(Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth, 0)).x - objectPosX) <= 150;
    }

    private bool FacingRight()
    {
        return gastromechMovementController.IsMovingInDirection(MovementDirection.Right);
    }

}

/*
 * Plays the pet's food-making animation once and, partway through, spawns a cake that outlives the
 * state. OnEnter starts two coroutines side by side. One plays "generate_food" and raises
 * endOfAnimation when it ends; the other waits foodSpawnTime, creates the cake and mirrors it to
 * the walking direction. OnUpdate turns the flag into the switch to idle movement. OnExit stops
 * both coroutines, so leaving before 1.2 seconds spawns no cake.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GastromechGiveFoodState : BaseState<PetController>
{
    private GameObject food;
    private GameObject foodParentObject;
    private UnityAction goToIdleMovementState;
    private SpineContainer gastromechSpine;
    private MovementController gastromechMovementController;
    private Coroutine giveFoodCoroutine;
    private Coroutine foodAnimationCoroutine;
    private bool endOfAnimation;

    private const float foodSpawnTime = 1.2f;

    public GastromechGiveFoodState(GastromechController parent, UnityAction goToIdleMovementState, SpineContainer gastromechSpine,
        MovementController gastromechMovementController)
        : base(parent)
    {
        this.goToIdleMovementState = goToIdleMovementState;
        this.gastromechSpine = gastromechSpine;
        this.gastromechMovementController = gastromechMovementController;
    }

    public override void OnEnter()
    {
        // Reset on every entry so a repeat visit waits for its own animation instead of leaving at
        // once.
        endOfAnimation = false;
        giveFoodCoroutine = CoroutineRunner.Start(CoroutineAnimateGiveFood());
        foodAnimationCoroutine = CoroutineRunner.Start(CoroutineAnimateFood());
    }

    public override void OnUpdate()
    {
        if (endOfAnimation)
        {
            goToIdleMovementState();
        }
    }

    private IEnumerator CoroutineAnimateGiveFood()
    {
        var animation = gastromechSpine.GetAnimation("generate_food");
        gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);

        yield return new WaitForSeconds(animation.Duration);
        endOfAnimation = true;
    }

    private IEnumerator CoroutineAnimateFood()
    {
        yield return new WaitForSeconds(foodSpawnTime);
        InstantiateFood();
        SetLocalScale();
    }

    private void InstantiateFood()
    {
        // The cake goes under a fresh wrapper in the scene's Dynamics container rather than under
        // the pet, so it stays put as the pet walks off; GastromechFoodController later destroys
        // this wrapper.
        foodParentObject = new GameObject(parent.gameObject.name + "Food");
        foodParentObject.transform.SetParent(GameObject.Find("Dynamics" + parent.gameObject.scene.name).transform);
        foodParentObject.transform.position = parent.transform.position + FoodOffset();

        food = (GameObject)Object.Instantiate(Resources.Load("Decorations/Prefabs/Pets/GastroMechDroid/Cake"), foodParentObject.transform);
        food.AddComponent<GastromechFoodController>();
    }

    /// <summary>
    /// The x offset follows the pet's horizontal scale: scale.x of 1 puts the cake 20 units right,
    /// -1 puts it 20 units left; the 13 units up are fixed.
    /// </summary>
    private Vector3 FoodOffset()
    {
        return new Vector3(20 * parent.transform.localScale.x, 13, 0);
    }

    private void SetLocalScale()
    {
        // Flips the wrapper, not the cake, so the sprite mirrors around the spawn point; it must
        // run after InstantiateFood because foodParentObject is unset until then.
        var localScale = gastromechMovementController.IsMovingInDirection(MovementDirection.Right)
                ? new Vector3(1, 1, 1)
                : new Vector3(-1, 1, 1);
        foodParentObject.transform.localScale = localScale;
    }

    private bool IsFacingRight()
    {
        return gastromechMovementController.MoveDirection == MovementDirection.Right;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(giveFoodCoroutine);
        CoroutineRunner.Stop(foodAnimationCoroutine);
    }
}

/*
 * Keeps a swarm of roaches wandering inside this rect, and on request drives them out and kills
 * them before reporting back. OnEnable spawns roachCount roaches just outside a side edge. Each
 * roach walks to random points in the rect, picks its next target when it arrives, and is
 * destroyed and replaced if it dies. ScareRoachesAway stops new targets, sends every roach to a
 * side point, kills each after a random delay, and calls its callback once roachCount explode
 * events have arrived.
 */
using System.Collections;
using System.Collections.Generic;
using Zenject;
using UnityEngine;
using UniRx;
using System;

public class CofReceiptRoachesView : MonoBehaviour {
  [SerializeField] private int roachCount = 10;
  [SerializeField] private GameObject roachPrefab;
  [SerializeField] private Vector2 rotationTime = new Vector2(0.7f, 1);
  [SerializeField] private Vector2 movementTime = new Vector2(1, 1.5f);
  [SerializeField] private float scareRotationTime = 0.1f;
  [SerializeField] private float scareMovementTime = 0.8f;
  [SerializeField] private float explodeMaxDelay = 0.6f;
  /// <summary>
  /// Half the rect's width and height, measured once in Awake; random points are drawn between
  /// -halfSize and +halfSize.
  /// </summary>
  private Vector3 halfSize;

  private readonly List<CofReceiptRoach> roaches = new List<CofReceiptRoach>();
  private bool exitAnimationIsPlaying;
  private Action onScareRoachesComplete;
  private readonly DisposeBag subscriptions = new DisposeBag();
  private int roachesExploded;

  private IAudioManager audioManager;

  [Inject]
  public void ConstructWithInjection(IAudioManager audioManager) {
    this.audioManager = audioManager;
  }

  void Awake() {
    this.halfSize = new Vector2(((RectTransform)transform).rect.width * 0.5f, ((RectTransform)transform).rect.height * 0.5f);
  }

  public void ScareRoachesAway(Action onComplete) {
    // Clearing drops the replace-on-death subscriptions made in AddRoach, so roaches killed during
    // the exit are not replaced.
    subscriptions.ClearDisposables();
    onScareRoachesComplete = onComplete;
    exitAnimationIsPlaying = true;
    roaches.ForEach(roach => {
      var roachSize = roach.GetComponent<RectTransform>().rect.width;
      var point = GetRandomPointToTheSideOfView(roachSize * 0.5f, roachSize);
      // Arriving at the side point does nothing; death comes from the delayed explode below.
      roach.MoveToPoint(point, scareRotationTime, scareMovementTime, () => {});
      subscriptions.AddDisposable(roach.ExplodeStream.Subscribe(_ => {
        RoachExplodeCompleted();
      }));
    });
    // Each roach gets its own coroutine, which waits a random 0 to explodeMaxDelay seconds.
    roaches.ForEach(roach => StartCoroutine(DestroyRoachAfterRandomDelay(roach, explodeMaxDelay)));
  }

  IEnumerator DestroyRoachAfterRandomDelay(CofReceiptRoach roach, float maxDelay) {
    yield return new WaitForSeconds(UnityEngine.Random.Range(0, maxDelay));
    roach.ExplodeRoach();
    yield return null;
  }

  void RoachExplodeCompleted() {
    roachesExploded++;
    // The count is compared with roachCount, so the list must hold that many roaches. With 10
    // roaches the callback runs on the tenth explode, after the count has been reset to 0.
    if(roachesExploded < roachCount) return;
    roachesExploded = 0;
    onScareRoachesComplete();
    subscriptions.ClearDisposables();
  }

  void OnEnable () {
    exitAnimationIsPlaying = false;
    subscriptions.ClearDisposables();
    // The old instances were destroyed in OnDisable, so the list starts empty.
    roaches.Clear();
    for (int i = 0; i < roachCount; i++)
    {
      AddRoach();
    }
  }

  void AddRoach() {
    GameObject instance = gameObject.InstantiateGameObject(roachPrefab, gameObject);
    var roachSize = instance.GetComponent<RectTransform>().rect.width;
    Vector3 position = GetRandomPointToTheSideOfView(roachSize*0.5f, roachSize);
    instance.transform.localPosition = position;
    var roachComponent = instance.GetComponent<CofReceiptRoach>();
    roachComponent.SetAudioManager(audioManager);
    // While wandering, a dead roach is removed, destroyed and replaced by a new one at the side,
    // which keeps the swarm at roachCount.
    subscriptions.AddDisposable(roachComponent.ExplodeStream.Subscribe(_ => {
      roaches.Remove(roachComponent);
      Destroy(roachComponent.gameObject);
      AddRoach();
    }));
    roaches.Add(roachComponent);
    // The target chain continues through each arrival callback until exitAnimationIsPlaying stops
    // it.
    SetRandomTargetForRoach(roachComponent);
  }

  void OnDisable () {
    gameObject.DestroyAllChildren();
  }

	void SetRandomTargetForRoach(CofReceiptRoach roach) {
    if(exitAnimationIsPlaying) return;
    var randomRotationTime = UnityEngine.Random.Range(rotationTime.x, rotationTime.y);
    var randomMovementTime = UnityEngine.Random.Range(movementTime.x, movementTime.y);
    roach.MoveToPoint(GetRandomPointInView(), randomRotationTime, randomMovementTime, () => {
      SetRandomTargetForRoach(roach);
    });
  }

  Vector3 GetRandomPointInView() {
    var point = new Vector3(
      UnityEngine.Random.Range(-halfSize.x, halfSize.x),
      UnityEngine.Random.Range(-halfSize.y, halfSize.y),
      0
    );
    return point;
  }

  Vector3 GetRandomPointToTheSideOfView(float minOffset, float maxOffset) {
    var point = new Vector3(
      UnityEngine.Random.Range(halfSize.x + minOffset, halfSize.x + maxOffset) * RandomExtension.RandomSign(),
      UnityEngine.Random.Range(-halfSize.y, halfSize.y),
      0
    );
    return point;
  }
}

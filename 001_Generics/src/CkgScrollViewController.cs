/*
 * Manages a ScrollRect's cells. On every scroll change it stops rendering cells that lie wholly
 * outside the viewport, and during a drag it fires OnBeginDragEvent once the pointer has moved far
 * enough. Awake hooks the ScrollRect and Start collects the cells, so until Start runs the cell
 * list is empty and culling does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UniRx;
using UnityEngine.Serialization;

public class CkgScrollViewController : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    /// <summary>
    /// Distance in screen pixels that the pointer must cover from the drag start before
    /// OnBeginDragEvent fires.
    /// </summary>
    [SerializeField] 
    private float cellDisableSensitivity = 100;
    
    [HideInInspector]
    public UnityEvent OnBeginDragEvent;
    
    private ScrollRect scrollRect;
    private Vector2 onBeginDragPosition;
    /// <summary>
    /// Limits the event to once per drag; OnEndDrag resets it.
    /// </summary>
    private bool shouldFireOnBeginDragAction = true;
    private readonly List<UIElement> cells = new List<UIElement>();

    /**
     *   Scroll rect callback - os cells were moved, visibility should be checked.
     */
    private void OnScrollRectMove(Vector2 move)
    {
        DisableOffscreenCells();
    }

    /**
     *   Unity lifecycle
     */
    void Awake ()
    {
        scrollRect = GetComponent<ScrollRect>();
        scrollRect.onValueChanged.AddListener(OnScrollRectMove);
    }

    void Start()
    {
        var content = scrollRect.content.transform;
        // Cells are collected once, so children added later are neither culled nor reachable by
        // index.
        cells.AddRange(content.GetComponentsInChildren<UIElement>());
    }

    public void FocusScrollOnChild(int cellIndex)
    {
        Debug.Log("Focusing scroll on child index: " + cellIndex);
        
        var worldCorners = new Vector3[4];
        cells[cellIndex].RectTransform.GetWorldCorners(worldCorners);
    }

    void DisableOffscreenCells()
    {
        for(var i=0; i < cells.Count; i++)  
        {
            var worldCorners = new Vector3[4];
            cells[i].RectTransform.GetWorldCorners(worldCorners);
            // A cell stays rendered if any of its corners is inside the viewport, so partly
            // visible cells keep rendering.
            var allCornersAreOutsideOfScrollView = worldCorners.All(corner => !scrollRect.viewport.GetWorldRect(scrollRect.viewport.transform.lossyScale).Contains(corner));
            cells[i].SetRendering(!allCornersAreOutsideOfScrollView);
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        onBeginDragPosition = eventData.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        // With a sensitivity of 100, a drag from (0,0) to (60,80) is exactly 100 pixels long and
        // fires; the flag then blocks repeats until OnEndDrag.
        if (Vector2.Distance(onBeginDragPosition, eventData.position) >= cellDisableSensitivity && shouldFireOnBeginDragAction)
        {
            shouldFireOnBeginDragAction = false;
            OnBeginDragEvent?.Invoke();
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        shouldFireOnBeginDragAction = true;
    }
}

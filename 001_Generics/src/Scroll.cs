/*
 * Wraps a ScrollRect: it reports user-dragged vertical movement as a stream and moves the content
 * to bring a RectTransform into view. Initialize must run before the other methods, because it
 * fetches the ScrollRect and its content and hooks the value-changed listener. Movement is
 * reported only between OnBeginDrag and OnEndDrag. It is also reported only when the normalized
 * vertical position has moved at least 0.01 since the last report.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(ScrollRect))]
public class Scroll : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
	private bool isDragging;
	private ScrollRect scrollRect;
	private RectTransform scrollContent;
	private Vector2 lastScrollPosition;

	private Subject<Unit> scrollMoveSubject = new Subject<Unit>();
	
	/// <summary>
	/// The threshold is measured in normalized scroll position units, where 0 to 1 spans the scroll
	/// range.
	/// </summary>
	private float minScrollPositionChangeToTriggerSubject = 0.01f;

	public IObservable<Unit> ScrollMoveStream => scrollMoveSubject.AsObservable();

	public void Initialize()
	{
		scrollRect = GetComponent<ScrollRect>();
		scrollContent = scrollRect.content;
		scrollRect.onValueChanged.AddListener(OnScrollMove);
	}

	private void OnScrollMove(Vector2 position)
	{
		if (false == isDragging)
		{
			return;
		}

		// Example: the last reported y is 0.50, so a new y of 0.505 is ignored, while 0.512 is
		// reported and becomes the new reference.
		if (Math.Abs(position.y - lastScrollPosition.y) >= minScrollPositionChangeToTriggerSubject)
		{
			lastScrollPosition = position;
			scrollMoveSubject.OnNext(Unit.Default);
		}
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		isDragging = false;
	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		isDragging = true;
	}

	/// <summary>
	/// GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so index 1 is the
	/// target's top-left corner and index 0 its bottom-left. Top and Middle convert a point into
	/// content space and negate its y to get the anchored position. Bottom shifts the current
	/// position instead.
	/// </summary>
	public void SnapScrollViewTo(RectTransform target, ScrollViewPosition position)
	{
		var newAnchorPositionY = 0.0f;

		var cellCorners = new Vector3[4];

		target.GetWorldCorners(cellCorners);

		switch (position)
		{
			case ScrollViewPosition.Top:
				newAnchorPositionY = -scrollContent.InverseTransformPoint(cellCorners[1*1]).y;
				break;

			case ScrollViewPosition.Middle:
				// The midpoint of the target's left edge is used, then half the viewport height is
				// subtracted so that point lands near the viewport's vertical centre.
				newAnchorPositionY = -scrollContent.InverseTransformPoint(cellCorners[1*1] - (cellCorners[1*1] - cellCorners[0*1]) / 2).y - scrollRect.viewport.rect.height / 2;
				break;

			case ScrollViewPosition.Bottom:
				var viewportCorners = new Vector3[4];

				scrollRect.viewport.GetComponent<RectTransform>().GetWorldCorners(viewportCorners);

				// Example: the target bottom is 40 world units below the viewport bottom and the
				// lossy scale is 2, so the anchored y grows by 20 local units.
				newAnchorPositionY = scrollContent.anchoredPosition.y - (cellCorners[0*1].y - viewportCorners[0*1].y) * (1.0f / target.lossyScale.y);
				break;

			default:
				throw new ArgumentOutOfRangeException(nameof(position), position, null);
		}
			
		scrollContent.anchoredPosition = new Vector2(scrollContent.anchoredPosition.x, newAnchorPositionY);
	}

	/// <summary>
	/// The content moves only when the visible part sticks out: past the top it is aligned to its
	/// top, past the bottom it is aligned to its bottom, and otherwise nothing changes.
	/// </summary>
	public void ShowSectionElementFullyInViewport(SectionElementView element)
	{
		var visiblePart = element.VisiblePart;

		var viewportCorners = new Vector3[4];
		scrollRect.viewport.GetComponent<RectTransform>().GetWorldCorners(viewportCorners);

		var playerLabelCorners = new Vector3[4];
		visiblePart.GetWorldCorners(playerLabelCorners);

		if (viewportCorners[1].y < playerLabelCorners[1].y)
		{
			scrollContent.anchoredPosition = new Vector2(scrollContent.anchoredPosition.x, -scrollContent.InverseTransformPoint(playerLabelCorners[1]).y);
		}
		else if (viewportCorners[0].y > playerLabelCorners[0].y)
		{
			var newAnchorPositionY = scrollContent.anchoredPosition.y - (playerLabelCorners[0].y - viewportCorners[0].y) * (1.0f / visiblePart.lossyScale.y);

			scrollContent.anchoredPosition = new Vector2(scrollContent.anchoredPosition.x, newAnchorPositionY);
		}
	}
}

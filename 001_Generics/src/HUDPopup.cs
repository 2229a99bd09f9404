/*
 * Shows a text popup at a clicked HUD element and closes it when a click or touch lands elsewhere.
 * OpenHudPopup fills the text, moves the popup and its arrow to the trigger, pulls it back on
 * screen and shows it. Each frame Update raycasts the pointer through the GraphicRaycaster, and
 * any hit without a HUDInfo closes the popup. Initialize must run before
 * AdjustPositionIfOutOfScreen, which reads the cached RectTransform.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.EventSystems;

public class HUDPopup : UIElement
{
    [SerializeField]
    TextMeshProUGUI textHolder;
    [SerializeField]
    Image arrowIndicator;
    [SerializeField]
    GraphicRaycaster graphicRaycaster;

    private HUDInfo currentTrigger;

    RectTransform rectTransform;

    [SerializeField]
    float paddingByScreenWidth = 0.02f;

    public override void Initialize()
    {
        base.Initialize();
        rectTransform = GetComponent<RectTransform>();
    }




    public void OpenHudPopup(string info, HUDInfo newTrigger)
    {
        if (currentTrigger != null)
        {
            // Opening the same trigger while the popup is shown toggles it closed instead of
            // reopening it.
            if (gameObject.activeInHierarchy && currentTrigger == newTrigger)
            {

                CloseHudPopup();
                return;
            }
        }

        currentTrigger = newTrigger;

        textHolder.text = info;
        transform.position = newTrigger.transform.position;
        // The arrow takes the trigger's x and keeps its own y, and this happens before the
        // horizontal clamp.
        arrowIndicator.transform.position = new Vector2(transform.position.x, arrowIndicator.transform.position.y);
        AdjustPositionIfOutOfScreen();
        gameObject.SetActive(true);
    }

    public void AdjustPositionIfOutOfScreen()
    {
        var rectAnchorX = rectTransform.anchoredPosition.x;
        var rectWidth = rectTransform.rect.width;
        // Example: anchored x -500 and width 300 give 200, so with a 1000-pixel screen newX = -500
        // + (200 + 20) = -280.
        var outOfBound = Mathf.Abs(rectAnchorX) - rectWidth;
        if (outOfBound >= 0)
        {
            var newXPosition = rectAnchorX - Mathf.Sign(rectAnchorX) * (outOfBound + Screen.width * paddingByScreenWidth);
            rectTransform.anchoredPosition = new Vector2(newXPosition, rectTransform.anchoredPosition.y);
        }
    }

    public void CloseHudPopup()
    {
        gameObject.SetActive(false);
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            FindHUDInfoOnClick(Input.mousePosition);
        }

        // Mouse and touch are checked separately, so one frame with both raycasts twice.
        if (Input.touchCount > 0)
        {
            FindHUDInfoOnClick(Input.GetTouch(0).position);
        }
    }

    void FindHUDInfoOnClick(Vector2 inputPosition)
    {

        PointerEventData pointerEventData = new PointerEventData(null);
        pointerEventData.position = inputPosition;
        List<RaycastResult> results = new List<RaycastResult>();
        graphicRaycaster.Raycast(pointerEventData, results);
        HUDInfo hudInfo = null;

        // The first hit carrying a HUDInfo ends the search and leaves the popup open.
        foreach (RaycastResult result in results)
        {
            hudInfo = result.gameObject.GetComponent<HUDInfo>();
            if (hudInfo != null)
            {
                return;
            }
        }
        if (hudInfo == null)
        {
            CloseHudPopup();
        }
    }
}

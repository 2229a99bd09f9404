/*
 * Holds two components that keep a RectTransform clear of the HUD at the top or the tab bar at the
 * bottom, using heights read from the scene's GUIController at Start. HudDependantRect moves the
 * top edge or the position down by the HUD height plus an extra offset. TabBarDependantRect moves
 * the bottom edge or the position up by the tab bar height plus an offset. Stretched mode edits an
 * offset and Tight edits anchoredPosition; any other mode leaves the rect as it is. Heights are
 * read only once.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class HudDependantRect : MonoBehaviour
{
    [SerializeField] private RectTransformAnchorsMode verticalAnchorsMode;
    [SerializeField] private float additionalOffsetY;
    
    public void Start()
    {
        // Looked up at Start, so a GUIController must already be in the scene by then.
        var guiController = FindObjectOfType<GUIController>();
        var rectTransform = GetComponent<RectTransform>();
        
        switch (verticalAnchorsMode)
        {
            case RectTransformAnchorsMode.Stretched:
                // A negative offsetMax.y pulls the top edge down: a HudHeight of 120 with an
                // additionalOffsetY of 10 gives -130.
                rectTransform.offsetMax = new Vector2(
                    rectTransform.offsetMax.x, 
                    -(additionalOffsetY + guiController.HudHeight)
                );
                break;
            
            case RectTransformAnchorsMode.Tight:
                rectTransform.anchoredPosition = new Vector2(
                    rectTransform.anchoredPosition.x, 
                    -(additionalOffsetY + guiController.HudHeight)
                );
                break;
        }
    }
}

public class TabBarDependantRect : MonoBehaviour
{
    [SerializeField] private RectTransformAnchorsMode verticalAnchorsMode;
    [SerializeField] private float additionalOffsetY;
    
    public void Start()
    {
        var guiController = FindObjectOfType<GUIController>();
        var rectTransform = GetComponent<RectTransform>();
        
        switch (verticalAnchorsMode)
        {
            case RectTransformAnchorsMode.Stretched:
                // A positive offsetMin.y lifts the bottom edge: a TabBarHeight of 150 plus 20
                // gives 170.
                rectTransform.offsetMin = new Vector2(
                    rectTransform.offsetMin.x, 
                    additionalOffsetY + guiController.TabBarHeight
                );
                break;
            
            case RectTransformAnchorsMode.Tight:
                rectTransform.anchoredPosition = new Vector2(
                    rectTransform.anchoredPosition.x, 
                    additionalOffsetY + guiController.TabBarHeight
                );
                break;
        }
    }
}

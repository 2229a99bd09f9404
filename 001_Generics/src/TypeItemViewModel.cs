/*
 * Wraps one TypeImagePreviewData for a single type slot.
 */
using UnityEngine;

public class TypeItemViewModel 
{
    public TypeImagePreviewData ImageData {get; private set;}

    public TypeItemViewModel(TypeImagePreviewData imageData)
    {
        ImageData = imageData;
    }
}

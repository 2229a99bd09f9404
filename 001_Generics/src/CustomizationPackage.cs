using System.Collections.Generic;

/// <summary>
/// The customization catalogue read from Resources "DataFiles/Shared/customization"; dictionary keys
/// name CustomizablePart / CustomizablePreviewPart values.
/// </summary>
public class CustomizationPackage
{
    /// <summary>
    /// Item lists per gender, with unisex kept apart, keyed by part name as a string.
    /// </summary>
    public Dictionary<string, List<CustomizationItemData>> MaleCustomizationPackData;
    public Dictionary<string, List<CustomizationItemData>> FemaleCustomizationPackData;
    public Dictionary<string, List<CustomizationItemData>> UnisexCustomizationPackData;
    /// <summary>
    /// The shared palette plus per-gender and unisex preview images, keyed by preview part name.
    /// </summary>
    public PreviewPack PreviewPackData;

    public class PreviewPack
    {
        public List<PaletteColorData> PaletteColorsData;
        public Dictionary<string, List<TypeImagePreviewData>> MaleTypeImagesPreviewData;
        public Dictionary<string, List<TypeImagePreviewData>> FemaleTypeImagesPreviewData;
        public Dictionary<string, List<TypeImagePreviewData>> UnisexTypeImagesPreviewData;
    }
}

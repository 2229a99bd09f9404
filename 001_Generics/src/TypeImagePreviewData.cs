using Newtonsoft.Json;
using UnityEngine;

public class TypeImagePreviewData
{
    [JsonProperty("Sprite")]
    private string spritePath;
    private Sprite sprite;

    public string Id;

    // The JSON holds the sprite's Resources path; the sprite is loaded on first use.
    [JsonIgnore]
    public Sprite Sprite => sprite ?? (sprite = Resources.Load<Sprite>(spritePath));
}

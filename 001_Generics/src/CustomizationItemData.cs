using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

public class CustomizationItemData
{
    [JsonProperty("Prefab")]
    private string prefabPath;
    private GameObject prefab;

    public string Id;
    public List<ColorPackData> ColorPacks = new List<ColorPackData>();

    // The JSON holds the prefab's Resources path; the prefab is loaded on first use.
    [JsonIgnore]
    public GameObject Prefab => prefab ?? (prefab = Resources.Load<GameObject>(prefabPath));
}

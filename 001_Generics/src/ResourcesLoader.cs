/*
 * Loads sprites, text, prefabs and audio clips from Unity Resources folders by path.
 */
using System;
using System.Linq;
using UnityEngine;

public class ResourcesLoader : IResourcesLoader {
    
    public ResourcesLoader() {}

    /// <summary>
    /// Loads every sprite under the atlas path and returns the first with a matching name, or null
    /// if none matches.
    /// </summary>
    public Sprite LoadSpriteFromAtlas(string sprite, string atlas) {
        Sprite[] allSprites = Resources.LoadAll<Sprite>(atlas);
        
        return allSprites.ToList().Find(x => x.name == sprite);
    }

    public Sprite LoadSprite(string path) {
        return Resources.Load<Sprite>(path);
    }

    public string LoadTextFromTextAsset(string path) {
        // If the asset is missing, Load returns null and reading .text throws
        // NullReferenceException.
        return Resources.Load<TextAsset>(path).text;
    }

    public GameObject LoadPrefab(string path) {
        // Whitespace around the path is trimmed before loading.
        return Resources.Load<GameObject>(path.Trim());
    }

    public AudioClip LoadAudioClip(string path) {
        return Resources.Load<AudioClip>(path);
    }
}

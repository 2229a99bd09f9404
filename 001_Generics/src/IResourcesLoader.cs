using UnityEngine;

public interface IResourcesLoader {
    Sprite LoadSpriteFromAtlas(string sprite, string atlas);

    Sprite LoadSprite(string path);

    string LoadTextFromTextAsset(string path);

    GameObject LoadPrefab(string path);

    AudioClip LoadAudioClip(string path);
}

/*
 * Base description of a decoration: its id, placement, a localized name, and a prefab and icon
 * that are loaded through the resources loader on first access and then cached. Subclasses decide
 * whether the decoration may be swapped for a default after restoration. Focus only pushes a
 * signal on WantsFocusStream, and subscribers decide what focusing means.
 */
using System;
using UniRx;
using UnityEngine;

public abstract class DecorationData
{
    readonly string nameTag;

    Sprite icon;
    GameObject decorationPrefab;
    readonly string decorationPrefabPath;

    protected IResourcesLoader resourcesLoader;
    protected IScriptLocalization scriptLocalization;

    readonly Subject<Unit> wantsFocusSubject = new Subject<Unit>();

    protected DecorationData(int id, string nameTag, DecorationPlacement placement, string iconPath, string decorationPrefabPath,
        IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization)
    {
        Id = id;
        this.nameTag = nameTag;
        Placement = placement;
        IconPath = iconPath;
        this.decorationPrefabPath = decorationPrefabPath;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalization = scriptLocalization;
    }

    public int Id { get; protected set; }
    /// <summary>
    /// Looked up through localization on every access, not cached.
    /// </summary>
    public string Name => scriptLocalization.Get(nameTag);
    public string NameTag => nameTag;
    public DecorationPlacement Placement { get; protected set; }
    public IObservable<Unit> WantsFocusStream => wantsFocusSubject.AsObservable();
    public Sprite Icon => GetIcon();

    public GameObject DecorationPrefab
    {
        get
        {
            // Loaded on first access and kept. Unity's null check means a destroyed prefab
            // reference is reloaded.
            if (decorationPrefab == null)
            {
                decorationPrefab = resourcesLoader.LoadPrefab(decorationPrefabPath);
            }

            return decorationPrefab;
        }
    }

    public string IconPath { get; private set; }
    public abstract bool CanBeReplacedWithDefaultDecorationAfterRestoration { get; }

    Sprite GetIcon()
    {
        if (icon != null)
            return icon;

        // A non-empty icon path is preferred. Otherwise the sprite of the first SpriteRenderer in
        // the prefab is used, which forces the prefab to load.
        if (!string.IsNullOrEmpty(IconPath))
        {
            icon = resourcesLoader.LoadSprite(IconPath);
        }
        else
        {
            icon = DecorationPrefab.GetComponentInChildren<SpriteRenderer>().sprite;
        }

        return icon;
    }

    public void Focus()
    {
        wantsFocusSubject.OnNext(Unit.Default);
    }
}

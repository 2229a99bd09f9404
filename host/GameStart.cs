using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Zenject;
using Object = UnityEngine.Object;

// What the Unity project holds beside the scripts: the scenes' root objects, the prefabs that carry an installer,
// and the scene and prefab content the jobs use. Every other serialized reference is a blank placeholder made by
// the engine stand-in.
public static class GameStart
{
    // The piniata prize's animator controller holds its show clip (the engine's controller takes a clip for each state played);
    // what's cooking's steam clip has its animation event.
    static GameStart()
    {
        Engine.AutoAdded += c =>
        {
            if (c is Animator animator && animator.gameObject.GetComponents<PiniataPrize>().Length > 0) animator.Play("PrizeShowAnimation");
        };
        Engine.AnimatorTriggered += SteamEvent;
    }

    // Starts the server stand-in, points the game's server host at it and loads LoadingScene, as Unity
    // does with build scene 0. The frames are run by the caller.
    public static void Begin(string persistentDataPath)
    {
        Engine.Reset();
        Engine.PersistentDataPath = persistentDataPath;
        Engine.ResourcesRoot = Path.GetFullPath(Path.Combine(SourceFolder(), "..", "001_Generics", "Resources"));
        Directory.CreateDirectory(persistentDataPath);
        string server = GameServerStandIn.GameServer.Start(Path.Combine(Engine.ResourcesRoot, "..", "Rules"));
        Engine.HostRedirects[new Uri(ConfigData.BaseUrl).Host] = server;

        Engine.RegisterPrefab("ProjectContext", go =>
        {
            go.AddComponent<ProjectContext>();
            var installer = go.AddComponent<ProjectInstaller>();
            var settings = Get<GameObject>(installer, "settingsPrefab").AddComponent<ChefRoyaleSettings>();
            Set(settings, "settingsOptions", new[] { "MusicOptions", "SoundOptions", "NotificationsOptions" }.Select(Option).ToArray());
        });
        // The time manager's timers: what's cooking's, the cloche's and the phone's count down under their own pause rules.
        Engine.RegisterPrefab("Singletons/TimeManager", go =>
        {
            var holder = Get<TimersHolder>(go.AddComponent<TimeManager>(), "timersHolder");
            foreach (var (field, type) in new[] { ("whatsCookingTimer", typeof(WhatsCookingTimer)), ("servingPlatterTimer", typeof(ServingPlatter.ServingPlatterTimer)), ("phoneTimer", typeof(PhoneTimer)) })
            {
                var timer = new GameObject(type.Name, type);
                timer.transform.SetParent(holder.transform);
                Set(holder, field, timer.GetComponent(type));
            }
        });
        Engine.RegisterPrefab("Tutorial/Tutorial", go => { go.AddComponent<GameObjectContext>(); go.AddComponent<TutorialFacadeInstaller>(); });
        Pets();
        Engine.RegisterScene("LoadingScene", () => SceneContextWith<LoadingSceneInstaller>());
        Engine.RegisterScene("MainScene", () =>
        {
            new GameObject("MainSceneAdministrator").AddComponent<MainSceneAdministrator>();
            new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
            new GameObject("SceneTapDetector", typeof(TapDetector), typeof(TapHoldDetector)).tag = "SceneTapDetector";
            // The HUD: its coin, where the chef's coins fly to, and its mission line, which opens the mission popups.
            var hud = new GameObject("HUD", typeof(Canvas)).transform;
            new GameObject("HudCoin", typeof(HUDCurrencyIcon)) { tag = Constants.HudCoinTag }.transform.SetParent(hud);
            new GameObject("MissionHud", typeof(MissionHudView)).transform.SetParent(hud);
            var context = SceneContextWith<MainSceneInstaller>();
            // The chef's body parts: a customizable element per part, under the chef.
            var chefParts = Get<Component>(context, "chef").transform;
            foreach (CustomizablePart part in Enum.GetValues(typeof(CustomizablePart)))
            {
                if (part == CustomizablePart.None) continue;
                var n = part.ToString();
                var preview = n.StartsWith("Hair") ? CustomizablePreviewPart.Hair : n.StartsWith("Skin") || part == CustomizablePart.Mouth ? CustomizablePreviewPart.Skin
                    : n.StartsWith("Cloth") ? CustomizablePreviewPart.Cloth : part == CustomizablePart.Hat ? CustomizablePreviewPart.Hat : part == CustomizablePart.Glasses ? CustomizablePreviewPart.Glasses
                    : part == CustomizablePart.Beard || part == CustomizablePart.Moustache ? CustomizablePreviewPart.FacialHair : part == CustomizablePart.Earrings ? CustomizablePreviewPart.Earrings : CustomizablePreviewPart.Undefined;
                var element = new GameObject(n).AddComponent<CustomizableElement>();
                element.transform.SetParent(chefParts);
                Set(element, "customizablePart", part);
                Set(element, "customizablePreviewPart", preview);
                Set(element, "genderSpecifier", Gender.Unisex);
            }
            // The customization canvas has its own camera; its colours palette waits hidden for a chosen type.
            var customization = Get<Component>(Get<Component>(context, "guiController"), "customizationCanvas");
            customization.gameObject.AddComponent<Canvas>().worldCamera = new GameObject("CustomizationCamera").AddComponent<Camera>();
            Get<Component>(customization, "colorsPalette").gameObject.SetActive(false);
            MainSceneMenu(context);
            // What's cooking's view lies under its stage, hidden until a round starts.
            var whatsCooking = Get<Component>(context, "whatsCookingManager");
            var stage = Get<GameObject>(whatsCooking, "whatsCooking");
            Get<Component>(whatsCooking, "whatsCookingView").transform.SetParent(stage.transform);
            stage.SetActive(false);
            Decorations(context);
            PopupPrefabs(context);
            // Each per-country asset holds an option for every country.
            Options("CountryDependantAsset`2", "country", 1, 3);
        });
        Engine.RegisterScene("TravelScene", () =>
        {
            // Its SceneContext injects the administrator and the animation; the sky fades and the plane flies over time.
            var animation = Get<TravelAnimation>(new GameObject("TravelSceneAdministrator").AddComponent<TravelSceneAdministrator>(), "travelAnimation");
            Set(animation, "opacityChangeDuration", 1f);
            Set(Get<PlaneVehicle>(animation, "planeVehicle"), "planeMovementDuration", 1.5f);
            new GameObject("SceneContext").AddComponent<SceneContext>();
        });
        SceneManager.LoadScene("LoadingScene");
    }

    public static void End()
    {
        GameServerStandIn.GameServer.Stop();
    }

    // What's cooking's steam clip: a second after its trigger the steam covers the screen, and the clip's animation event calls
    // the view's DidCoverWholeScreen.
    static void SteamEvent(Animator animator, string trigger)
    {
        if (trigger == "Steam")
            foreach (var steam in animator.gameObject.GetComponents<WhatsCookingSteamView>()) steam.Invoke("DidCoverWholeScreen", 1f);
    }

    // The restaurant's decoration containers under the decoration manager, one for each placement the shipped decorations use
    // and one for pets (shared between countries, with no default pet); the main camera's resizer, which sets the restaurant's
    // walls the pets keep to; the scene's dynamics object, where the unicorn's cloud goes.
    static void Decorations(MainSceneInstaller context)
    {
        var manager = Get<DecorationManager>(context, "decorationManager");
        foreach (var placement in new[] { DecorationPlacement.Floor, DecorationPlacement.Table, DecorationPlacement.Storage, DecorationPlacement.City, DecorationPlacement.Pet })
        {
            var container = new GameObject(placement + "Decoration").AddComponent<DecorationContainer>();
            container.transform.SetParent(manager.transform);
            Set(container, "decorationPlacement", placement);
            Set(container, "sharedBetweenCountries", placement == DecorationPlacement.Pet);
            if (placement == DecorationPlacement.Pet) Set(container, "defaultDecorationsPackage", null);
            Get<List<DecorationContainer>>(manager, "decorationContainers").Add(container);
        }
        Camera.main.gameObject.AddComponent<RestaurantCameraResizer>();
        new GameObject(Constants.DynamicsParentName + "MainScene");
    }

    // Each pet's prefab at the path the ckg data names: its collider, tap detector and the parts its controller uses.
    static void Pets()
    {
        Engine.RegisterPrefab("Decorations/Prefabs/Pets/BrowniePanda", go => Pet<BrowniePandaController>(go, typeof(MovementController), typeof(SkeletonAnimation)));
        Engine.RegisterPrefab("Decorations/Prefabs/Pets/Unicorn", go => Pet<UnicornController>(go, typeof(MovementController), typeof(FlightController), typeof(SkeletonAnimation), typeof(SpineEventListener)));
        Engine.RegisterPrefab("Decorations/Prefabs/Pets/PastaPinocchio", go => Pet<PinocchioController>(go, typeof(Animator)));
    }
    static void Pet<T>(GameObject go, params Type[] parts) where T : PetController
    {
        go.AddComponent<BoxCollider2D>();
        go.AddComponent<TapDetector>();
        foreach (var part in parts) go.AddComponent(part);
        go.AddComponent<T>();
    }

    // The popup prefabs' content: cookies of fortune (its view, three cookies on its plate, the trash item with its collider),
    // the microwave (its view and spin cell, whose looks hold an option for each currency, and its odds view's six rows, one for
    // each of the rules' odds, each with a label for the odds and for the free and royale rewards) and the settings (its view
    // and the settings card, whose options, connect and restore views are its placeholders).
    static void PopupPrefabs(MainSceneInstaller context)
    {
        var prefabs = Get<PopupsOnDemandCreator>(Get<Component>(context, "popupsManager"), "popupsCreator");
        var cof = prefabs.CofPrefab.AddComponent<CofPopupViewWrapper>();
        var trashItem = Get<GameObject>(Get<Component>(Get<Component>(cof, "trashingView"), "trashReceiptView"), "itemPrefab");
        trashItem.AddComponent<BoxCollider2D>();
        trashItem.AddComponent<CofTrashItemView>();
        var cookies = Get<CofCookiesView>(cof, "cookiesView");
        for (int i = 0; i < 3; i++)
        {
            var cookie = new GameObject("Cookie" + i).AddComponent<CofCookieSmallView>();
            cookie.transform.SetParent(cookies.transform, false);
            Get<List<CofCookieSmallView>>(cookies, "cookies").Add(cookie);
        }

        var microwave = prefabs.MicrowavePrefab.AddComponent<MicrowavePopupViewWrapper>();
        Get<GameObject>(microwave, "spinCellPrefab").AddComponent<MicrowaveSpinCellView>();
        var odds = Get<MicrowaveOddsViewWrapper>(microwave, "oddsView");
        for (int i = 0; i < 6; i++)
            foreach (var column in new[] { "oddsLabels", "rewardFreeLabels", "rewardRoyaleLabels" })
            {
                var label = new GameObject(column + i).AddComponent<TextMeshProUGUI>();
                label.transform.SetParent(odds.transform, false);
                Get<List<TextMeshProUGUI>>(odds, column).Add(label);
            }
        Options("CurrencyDependantAsset`2", "currency", 0, 3);

        var settings = prefabs.SettingsPrefab.AddComponent<SettingsPopupViewWrapper>();
        Set(settings, "cardPrefabs", new[] { Engine.Prefab("SettingsCard", go => go.AddComponent<SettingsSettingsCardView>()) });
    }

    // Gives each asset of the kind (a per-country or per-currency asset) an option for every value from first to last.
    static void Options(string kind, string key, int first, int last)
    {
        var json = "{\"options\":[" + string.Join(",", Enumerable.Range(first, last - first + 1).Select(v => "{\"" + key + "\":" + v + "}")) + "]}";
        foreach (var a in Object.FindObjectsOfType<ScriptableObject>().Where(a => a.GetType().BaseType.Name == kind)) JsonUtility.FromJsonOverwrite(json, a);
    }

    // This file's folder when it was compiled: the game's data is found from there wherever the build is.
    static string SourceFolder([CallerFilePath] string file = "") => Path.GetDirectoryName(file);

    // A settings option asset, on by default on Android.
    static SettingsOption Option(string name)
    {
        var o = ScriptableObject.CreateInstance<SettingsOption>();
        o.name = name;
        JsonUtility.FromJsonOverwrite("{\"options\":[{\"value\":true,\"platform\":0}]}", o.EnabledOnDefault);
        return o;
    }

    // A field of the object's class or of a base class, as the scene file sets it (the tests read them too).
    static FieldInfo Field(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }
    public static T Get<T>(object o, string name) => (T)Field(o, name).GetValue(o);
    public static void Set(object o, string name, object value) => Field(o, name).SetValue(o, value);

    // MainScene's menu, which MenuView builds: the tab bar, an item per card instantiated from its prefab, and the cards with
    // their sections in a scroll, whose views instantiate the cells. The items lie beside the bar, not under it: the tutorial's
    // finder takes every part under the root it looks up, and the items' "Button" parts would clash under the bar. Pointers name
    // the parts the tutorial shows; the GUI's canvas draws with the main camera, through which the tutorial's chef aims.
    static void MainSceneMenu(MainSceneInstaller context)
    {
        var gui = Get<Component>(context, "guiController");
        gui.gameObject.AddComponent<Canvas>().worldCamera = Camera.main;
        var menu = Get<MenuView>(gui, "menu");
        var tabBar = Get<TabBar>(gui, "tabBar");
        tabBar.name = "TabBar";
        Set(menu, "tabBarShowView", tabBar.gameObject.AddComponent<TabBarShowView>());
        var cards = new[]
        {
            ("Investments", new[] { MenuSection(null, Cells<InvestmentsSectionView>(Element<InvestmentCellView>(InvestmentCell))) }),
            ("Upgrades", new[]
            {
                MenuSection("MENU/SECTION/UPGRADES/CHEFERY", Element<CheferyCellView>(cell =>
                {
                    Set(cell, "cellActivationButton", cell.gameObject.AddComponent<UIButton>());
                    Pointer(Get<Component>(cell, "upgradeButtonView"), "BuyButton");
                    Pointer(Get<Component>(cell, "earningsView"), "Earnings");
                })),
                Focusable(MenuSection("MENU/SECTION/UPGRADES/KITCHEN_UPS", Cells<KitchenUpsSectionView>(Element<KitchenUpCellView>())), FocusableMenuSection.KitchenUps),
                Focusable(MenuSection("MENU/SECTION/UPGRADES/STORE", Cells<StoreItemsSectionView>(Element<StoreItemCellView>())), FocusableMenuSection.Store),
                MenuSection(null, Element<MicrowaveCellView>(), Element<CookiesOfFortuneCellView>()),
            }),
            ("Restaurant", new[]
            {
                MenuSection(null, Element<RestorationCellView>(), Element<UnlockRestorationItemCellView>(), Cells<RestorationItemSectionView>(Element<RestorationItemCellView>(DecorationCell))),
                MenuSection(null, Cells<RestaurantDecorSectionView>(Element<RestaurantDecorCellView>(DecorationCell)), Cells<ExtraSceneriesSectionView>(Element<ExtraSceneryCellView>(DecorationCell))),
            }),
            ("Achievements", new[]
            {
                MenuSection("MENU/SECTION/ACHIEVEMENTS/GENERAL", Cells<GeneralAchievementSectionView>(Element<AchievementCellView>())),
                MenuSection(null, Cells<CountryAchievementsSectionView>(Element<AchievementCellView>())),
            }),
        };
        foreach (var (name, sections) in cards)
        {
            var item = Object.Instantiate(Engine.Prefab(name + "TabBarItem", go => Pointer(Get<Component>(go.AddComponent<TabBarItemView>(), "tabBarButton"), "Button")), gui.transform);
            Get<List<TabBarItemView>>(menu, "tabBarItems").Add(item.GetComponent<TabBarItemView>());
            var card = new GameObject(name + "Card");
            card.transform.SetParent(menu.transform);
            var content = card.AddComponent<Scroll>().GetComponent<ScrollRect>().content;
            foreach (var section in sections) section.transform.SetParent(content);
            Get<List<GameObject>>(menu, "cards").Add(card);
        }
        // The tutorial also points at what's cooking's pots, on its stage.
        var whatsCooking = Get<Component>(context, "whatsCookingManager");
        Get<GameObject>(whatsCooking, "whatsCooking").name = "WhatsCooking";
        Pointer(Get<Component>(Get<Component>(whatsCooking, "whatsCookingView"), "potsView"), "Pots");
    }

    // An investment cell: its online and offline parts, each with its info, its buy button and that button's bottom label.
    static void InvestmentCell(InvestmentCellView cell)
    {
        cell.gameObject.AddComponent<UIButton>();
        foreach (var (part, button, mode) in new[] { ("onlineInvestmentCellPart", "purchaseWithCoinsButtonView", "Online"), ("offlineInvestmentCellPart", "purchaseWithStarsButtonView", "Offline") })
        {
            var view = Get<Component>(cell, part);
            Set(Get<Component>(view, "investment" + mode + "IncomeLabel"), "colorsForText", new List<Color> { Color.white, Color.black });
            Pointer(view, mode + "Info");
            Pointer(Get<Component>(view, button), "Button" + mode);
            Pointer(Get<Component>(Get<Component>(view, button), "buyLabel"), "ButtonBottom" + mode);
        }
    }

    // A decoration cell: its button's image shows the button's state.
    static void DecorationCell(DecorationCellView cell)
    {
        var button = Get<Button>(Get<Component>(cell, "decorationButton"), "button");
        button.image = button.gameObject.AddComponent<Image>();
    }

    // A menu section holding the given element prefabs, its header titled by the term (none without one).
    static GameObject MenuSection(string term, params GameObject[] elements)
    {
        var section = new GameObject("Section", typeof(LayoutElement)).AddComponent<SectionView>();
        Set(section, "elementsPrefabs", elements.ToList());
        if (term == null) Set(section, "headerPrefab", null);
        else section.gameObject.AddComponent<I2.Loc.Localize>().Term = term;
        return section.gameObject;
    }

    // A section that a popup's focus request scrolls to.
    static GameObject Focusable(GameObject section, FocusableMenuSection type)
    {
        Set(section.AddComponent<SectionMarker>(), "menuSectionType", type);
        return section;
    }

    // A section of cells made from one cell prefab.
    static GameObject Cells<T>(GameObject cell) where T : OneTypeElementSectionView => Element<T>(section => Set(section, "elementPrefab", cell));

    // A menu element's prefab (a section or a cell), named after its view, laid out in its section, with the content given.
    static GameObject Element<T>(Action<T> content = null) where T : Component => Engine.Prefab(typeof(T).Name, go =>
    {
        go.AddComponent<LayoutElement>();
        var view = go.AddComponent<T>();
        content?.Invoke(view);
    });

    // Marks a part of the object the tutorial looks up by name.
    static void Pointer(Component part, string name) => Set(part.gameObject.AddComponent<TutorialElementPointer>(), "partName", name);

    // The installer's scene objects (its serialized fields) are the engine's placeholders below it.
    static T SceneContextWith<T>() where T : MonoInstaller
    {
        var root = new GameObject("SceneContext");
        root.AddComponent<SceneContext>();
        return root.AddComponent<T>();
    }
}

/*
 * Builds the cookbook's recipe list and keeps a published count of objects that are available but
 * not yet unlocked. The count goes up by one on each AvailableStream emission and down by one,
 * never below zero, on each UnlockStream emission. The first CkgModelUpdateStream emission resets
 * it from a full scan. The bonus methods sum the Bonus of unlocked recipes whose type and country
 * conditions match the travel agency's current state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UniRx;
using I2.Loc;


public class CookbookPopupModel
{
    private readonly List<Recipe> recipeObjects;
    public List<CkgObject> Objects { get; private set; }
    /// <summary>
    /// This starts at 0. Increments read Value, and as a BehaviorSubject it replays the latest
    /// count to new subscribers.
    /// </summary>
    private BehaviorSubject<int> availableCkgObjectsSubject = new BehaviorSubject<int>(0);
    public IObservable<int> AvailableCkgObjectsStream => availableCkgObjectsSubject.AsObservable();

    public string Title { get; private set; }
    public string Description { get; private set; }
    public string CookbookIconPath { get; private set; }

    public Country CurrentCountry => travelAgency.CurrentCountry;
    public string CurrentCountryIconPath { get; private set; }

    private ITravelAgency travelAgency;
    private ICKGManager ckgManager;

    private IDisposable loadStreamSubcription;

    public CookbookPopupModel(string sectionCellTitle, string sectionCellDescription, string sectionCellIconPath, CookbookData cookbookData, ITravelAgency travelAgency, AchievementsHintBuilder achievementsHintBuilder, ICKGManager ckgManager, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        Objects = new List<CkgObject>();

        Title = sectionCellTitle;
        Description = sectionCellDescription;
        CookbookIconPath = sectionCellIconPath;

        this.travelAgency = travelAgency;
        this.ckgManager = ckgManager;

        // The flag path uses the current country's enum name in lower case; for example, a value
        // named Italy gives "cookbook_italy".
        CurrentCountryIconPath = $"Menu/Upgrades/CKG/Cookbook/Flags/cookbook_{travelAgency.CurrentCountry.ToString().ToLower()}";

        Objects = cookbookData.GetRecipes(achievementsHintBuilder, scriptLocalization, resourcesLoader);

        // Every object from the cookbook data must be a Recipe, or this cast throws.
        recipeObjects = Objects.ConvertAll(x => (Recipe)x);

        SubscribeObjects();
    }

    private void SubscribeObjects()
    {
        //add available ckg object
        Objects.ForEach(x => x.AvailableStream.Subscribe(_ =>
        {
            availableCkgObjectsSubject.OnNext(availableCkgObjectsSubject.Value + 1);
        }));

        //denote unavailable ckg object
        Objects.ForEach(x => x.UnlockStream.Subscribe( _ =>
        {
            // Math.Max keeps the count from going negative, so 0 stays 0.
            availableCkgObjectsSubject.OnNext(Math.Max(0, availableCkgObjectsSubject.Value - 1));
        }));

        loadStreamSubcription = ckgManager.CkgModelUpdateStream.Subscribe(_ =>
        {
            OnCkgModelLoad();
        });
    }

    private void OnCkgModelLoad()
    {
        // The scan replaces the running count; for example, five objects with two available and
        // not unlocked give 2.
        int availableCkgObjectsCount = Objects.FindAll(x => x.IsAvailable && !x.IsUnlocked).Count;

        availableCkgObjectsSubject.OnNext(availableCkgObjectsCount);
        // Disposing here limits the full recount to the first manager update.
        loadStreamSubcription.Dispose();
    }

    public double OnlineInvestmentsBonus()
    {
        // An unlocked recipe counts if it is RecipeOnline while the current country is the least
        // visited, or RecipeOnlineTotal for the current country. With no match the sum is 0.
        return recipeObjects.Where(x => ((x.Type.Equals(CkgType.RecipeOnline)
                                         && travelAgency.CurrentCountry.Equals(travelAgency.CountryLeastVisited)) ||
                                        x.Type.Equals(CkgType.RecipeOnlineTotal)
                                        && x.Country.Equals(CurrentCountry)) &&
                                        x.IsUnlocked).Sum(recipe => recipe.Bonus);
    }
    public double OfflineInvestmentsBonus()
    {
        // Offline recipes count only while the current country is also the most visited one.
        return recipeObjects.Where(x => x.Type.Equals(CkgType.RecipeOffline)
                                        && travelAgency.CurrentCountry.Equals(travelAgency.CountryMostVisited)
                                        && x.IsUnlocked).Sum(recipe => recipe.Bonus);
    }
    public double ChopValueBonus()
    {
        // RecipeOnlineTotal recipes of the current country are also counted in the online bonus,
        // so they add to both sums.
        return recipeObjects.Where(x => x.Type.Equals(CkgType.RecipeOnlineTotal)
                                        && x.Country.Equals(CurrentCountry) &&
                                        x.IsUnlocked).Sum(recipe => recipe.Bonus);
    }
}

/*
 * Turns the serialized recipe list into Recipe objects, one per entry in list order, localizing
 * names and loading icons through the given services.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

[Serializable]
public class CookbookData
{
	public List<RecipeData> RecipesData;

	public List<CkgObject> GetRecipes(AchievementsHintBuilder achievementsHintBuilder, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
	{
		var recipes = new List<CkgObject>();
		RecipesData.ForEach(recipeData => recipes.Add(recipeData.GetRecipe(achievementsHintBuilder, scriptLocalization, resourcesLoader)));
		return recipes;
	}
}

[Serializable]
public class RecipeData
{
	public int Id;
	public string NameTag;
	public string DescriptionTag;
	public double Bonus;
	public string BonusDescriptionTag;
	public string Type;
	public string IconPath;
	public string Country;
	public CkgUnlockRule UnlockRule;

	public Recipe GetRecipe(AchievementsHintBuilder achievementsHintBuilder, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
	{
		// Type and Country are parsed case-sensitively without lowercasing, unlike CkgUnlockRule,
		// so the strings must match enum member names exactly. Null is passed in the prefab
		// position, so recipes carry an icon but no loaded asset.
		return new Recipe(Id, (CkgType) Enum.Parse(typeof(CkgType), Type), scriptLocalization.Get(NameTag), NameTag, Bonus, scriptLocalization.Get(BonusDescriptionTag), resourcesLoader.LoadSprite(IconPath), IconPath, null, UnlockRule, achievementsHintBuilder, scriptLocalization, DescriptionTag, (Country)Enum.Parse(typeof(Country), Country));
	}
}

/*
 * Serializable root grouping the hat, knife and glove collections, the pet collection and the
 * cookbook.
 */
using System;
using UniRx;
using UnityEngine;
using Object = System.Object;

[Serializable]
public class CkgCollectionData
{
	public CkgObjectCollectionData Hats;
	public CkgObjectCollectionData Knives;
	public CkgObjectCollectionData Gloves;
	public CkgPetCollectionData Pets;
	public CookbookData Cookbook;
}

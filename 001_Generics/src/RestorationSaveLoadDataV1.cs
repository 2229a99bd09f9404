/*
 * A serializable save record for the restoration count. The private field carries SerializeField
 * so Unity serialization stores it.
 */
using System;
using UnityEngine;

[Serializable]
public class RestorationSaveLoadDataV1
{
	[SerializeField]
	private int totalRestorationCount;

	public RestorationSaveLoadDataV1(int totalRestorationCount)
	{
		this.totalRestorationCount = totalRestorationCount;
	}

	public int TotalRestorationCount => totalRestorationCount;
}

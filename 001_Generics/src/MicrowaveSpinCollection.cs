/*
 * Value-type wrapper over the built spins that looks one up by a caller-supplied predicate.
 */
using System;

public struct MicrowaveSpinCollection
{
	public MicrowaveSpinCollection(MicrowaveSpin[] spins) : this()
	{
		Spins = spins;
	}

	public MicrowaveSpin[] Spins { get; private set;}

	public MicrowaveSpin GetSpin(Predicate<MicrowaveSpin> predicate)
	{
		return Spins.Find(predicate);
	}
}

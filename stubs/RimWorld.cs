/*
 * Stand-in for the game's RimWorld types.
 */
using Verse;

namespace RimWorld;

public class Fire : Thing;

public static class ThingDefOf
{
	public static ThingDef Fire = new();
}

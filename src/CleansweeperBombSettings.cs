/*
 * Holds the four blast toggles. Items, corpses and filth start on and fire starts off.
 */
using Verse;

namespace CleansweeperBomb;

public class CleansweeperBombSettings : ModSettings
{
	public bool damageItem = true;

	public bool damageCorpse = true;

	public bool damageFilth = true;

	public bool damageFire;

	/// <summary>
	/// Each toggle is saved and loaded under a key that matches its field name.
	/// </summary>
	public override void ExposeData()
	{
		Scribe_Values.Look(ref damageItem, "damageItem");
		Scribe_Values.Look(ref damageCorpse, "damageCorpse");
		Scribe_Values.Look(ref damageFilth, "damageFilth");
		Scribe_Values.Look(ref damageFire, "damageFire");
		base.ExposeData();
	}
}

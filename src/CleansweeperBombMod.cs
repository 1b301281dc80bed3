/*
 * Fetches the saved settings once, when the mod is constructed. Draws a settings page with one
 * checkbox per toggle and gives the page a translated title.
 */
using UnityEngine;
using Verse;

namespace CleansweeperBomb;

public class CleansweeperBombMod : Mod
{
	private CleansweeperBombSettings settings;

	public CleansweeperBombMod(ModContentPack content)
		: base(content)
	{
		settings = GetSettings<CleansweeperBombSettings>();
	}

	public override void DoSettingsWindowContents(Rect inRect)
	{
		Listing_Standard listing = new Listing_Standard();
		listing.Begin(inRect);
		// Each checkbox takes its field by ref, so a click changes the shared settings object at
		// once, and the damage worker reads that same object.
		listing.CheckboxLabeled("CSB_DamageItem".Translate(), ref settings.damageItem);
		listing.CheckboxLabeled("CSB_DamageCorpse".Translate(), ref settings.damageCorpse);
		listing.CheckboxLabeled("CSB_DamageFilth".Translate(), ref settings.damageFilth);
		listing.CheckboxLabeled("CSB_DamageFire".Translate(), ref settings.damageFire);
		listing.End();
		base.DoSettingsWindowContents(inRect);
	}

	public override string SettingsCategory()
	{
		// Name shown in the mod settings list, taken from a translation key.
		return "CSB_CleansweeperBomb".Translate();
	}
}

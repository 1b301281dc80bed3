/*
 * Turns a hit into removal rather than harm. Corpses, items and filth are destroyed when their
 * toggle is on. Fire is put out when its toggle is on, whether the target is the fire or has one
 * attached.
 */
using System;
using RimWorld;
using UnityEngine;
using Verse;

namespace CleansweeperBomb;

public class DamageWorker_Cleansweep : DamageWorker
{
	/// <summary>
	/// Lazy delays the settings lookup until the first hit, then reuses the same object.
	/// </summary>
	private Lazy<CleansweeperBombSettings> settings = new Lazy<CleansweeperBombSettings>(() => LoadedModManager.GetMod<CleansweeperBombMod>().GetSettings<CleansweeperBombSettings>());

	private CleansweeperBombSettings Settings => settings.Value;

	public override DamageResult Apply(DamageInfo dinfo, Thing victim)
	{
		DamageResult result = new DamageResult();
		if (victim == null)
		{
			return result;
		}
		// The Destroyed check skips a target that is already gone.
		if (((victim.def.IsCorpse && Settings.damageCorpse) || (victim.def.category == ThingCategory.Item && Settings.damageItem) || (victim.def.IsFilth && Settings.damageFilth)) && !victim.Destroyed)
		{
			victim.Destroy();
		}
		if (Settings.damageFire)
		{
			((victim as Fire) ?? (victim.GetAttachment(ThingDefOf.Fire) as Fire))?.Destroy();
		}
		return result;
	}
}

/*
 * Stand-in for the game's Verse types.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;

namespace Verse;

public class ModContentPack;

public class Mod
{
	private ModSettings modSettings;

	public Mod(ModContentPack content) => LoadedModManager.mod = this;

	private string FilePath => "Config/" + GetType().Name + ".xml";

	public T GetSettings<T>() where T : ModSettings, new()
	{
		if (modSettings == null)
		{
			Scribe_Values.node = File.Exists(FilePath) ? XElement.Load(FilePath) : new("Settings");
			(modSettings = new T()).ExposeData();
		}
		return (T)modSettings;
	}

	public void WriteSettings()
	{
		Scribe_Values.node = new("Settings");
		modSettings.ExposeData();
		Directory.CreateDirectory("Config");
		Scribe_Values.node.Save(FilePath);
	}

	public virtual void DoSettingsWindowContents(Rect inRect)
	{
	}

	public virtual string SettingsCategory() => "";
}

public class ModSettings
{
	public virtual void ExposeData()
	{
	}
}

public static class Scribe_Values
{
	public static XElement node;

	public static void Look(ref bool value, string label)
	{
		value = (bool?)node.Element(label) ?? value;
		node.SetElementValue(label, value);
	}
}

public static class Translator
{
	private static readonly XElement keyed = XElement.Load("Languages/English/Keyed/CleansweeperBomb.xml");

	public static string Translate(this string key) => keyed.Element(key)?.Value ?? key;
}

public static class LoadedModManager
{
	public static Mod mod;

	public static T GetMod<T>() where T : Mod => (T)mod;
}

public class Listing_Standard
{
	public static string[] clicked;

	public void Begin(Rect rect)
	{
	}

	public void CheckboxLabeled(string label, ref bool checkOn)
	{
		checkOn ^= clicked.Contains(label);
		Console.WriteLine((checkOn ? "[x] " : "[ ] ") + label);
	}

	public void End()
	{
	}
}

public enum ThingCategory
{
	None,
	Item
}

public class ThingDef
{
	public ThingCategory category;
	public bool IsCorpse, IsFilth;
}

public class Thing
{
	public ThingDef def;
	public Thing attachment;
	public bool Destroyed;

	public void Destroy() => Destroyed = true;

	/// <summary>
	/// The def argument is ignored, so the single attachment comes back whatever its def; the game
	/// looks for an attachment of the given def.
	/// </summary>
	public Thing GetAttachment(ThingDef def) => attachment;
}

public struct DamageInfo;

public class DamageWorker
{
	public class DamageResult;

	public virtual DamageResult Apply(DamageInfo dinfo, Thing victim) => new();
}

/*
 * Stand-in for the game's start: load, click, save, blast.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using RimWorld;

namespace Verse;

public static class Host
{
	public static void Main(string[] args)
	{
		Assembly assembly = Assembly.LoadFrom("Assemblies/CleansweeperBomb.dll");
		Mod mod = (Mod)Activator.CreateInstance(assembly.GetTypes().First(type => type.IsSubclassOf(typeof(Mod))), new ModContentPack());
		Console.WriteLine(mod.SettingsCategory());
		Listing_Standard.clicked = args;
		mod.DoSettingsWindowContents(default);
		mod.WriteSettings();
		Console.WriteLine("Item, corpse, filth, fire, pawn's fire gone: " + string.Join(", ", Blast((DamageWorker)assembly.CreateInstance(XElement.Load("Defs/DamageDefs.xml").Descendants("workerClass").First().Value))));
	}

	public static bool[] Blast(DamageWorker worker) => new[]
	{
		new Thing { def = new() { category = ThingCategory.Item } },
		new Thing { def = new() { IsCorpse = true } },
		new Thing { def = new() { IsFilth = true } },
		new Fire { def = ThingDefOf.Fire },
		new Thing { def = new(), attachment = new Fire { def = ThingDefOf.Fire } }
	}.Select(thing => worker.Apply(default, thing) != null && (thing.attachment ?? thing).Destroyed).ToArray();
}

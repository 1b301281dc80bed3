/*
 * One test a job.
 */
using System.IO;
using Verse;
using Xunit;

namespace CleansweeperBomb.Tests;

public class ModTests
{
	/// <summary>
	/// Creating the mod here also stores it in LoadedModManager.mod, since the stub Mod constructor
	/// does that.
	/// </summary>
	private CleansweeperBombMod mod = new(null);

	public ModTests()
	{
		// xUnit builds a new ModTests for each test, so every test starts after one settings pass
		// in which the checkboxes labelled in this array flip once.
		Listing_Standard.clicked = new[] { "Fire", "Items" };
		mod.DoSettingsWindowContents(default);
	}

	[Fact]
	public void PageTitleTranslated()
	{
		Assert.Equal("Cleansweep", mod.SettingsCategory());
	}

	[Fact]
	public void SettingsSaveAndLoad()
	{
		mod.WriteSettings();
		CleansweeperBombSettings loaded = new CleansweeperBombMod(null).GetSettings<CleansweeperBombSettings>();
		// The file is deleted before the assertion, so a failing check still leaves no saved
		// settings behind for later runs.
		File.Delete("Config/CleansweeperBombMod.xml");
		Assert.True(loaded.damageFire && !loaded.damageItem);
	}

	[Fact]
	public void BlastByToggle()
	{
		DamageWorker worker = new DamageWorker_Cleansweep();
		Assert.Equal(new[] { false, true, true, true, true }, Host.Blast(worker));
		// A second pass flips the same checkboxes back, which swaps the results for the item and
		// both fires.
		mod.DoSettingsWindowContents(default);
		Assert.Equal(new[] { true, true, true, false, false }, Host.Blast(worker));
		// Apply must still return a result when there is no victim.
		Assert.NotNull(worker.Apply(default, null));
	}
}

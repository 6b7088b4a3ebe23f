/*
 * Exercises shop scene 4: buying with saved Money, stepping upgrades, turning pages by drag and
 * edge taps, and the reset flag. Tests seed PlayerPrefs before loading the scene and read counters
 * such as k only after a short wait.
 */
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// Button is the buy/upgrade button; LeftEdge and RightEdge turn the page back and forward.
	/// </summary>
	const string Button = "tap 630 145", LeftEdge = "tap 480 360", RightEdge = "tap 800 360";

	readonly Host host = new Host();

	/// <summary>
	/// The page's weapon drawn in place at full alpha.
	/// </summary>
	static string Settled(int page)
	{
		// The trailing newline stops img1 from matching inside a longer name such as img10.
		return "DrawTexture 440,210 400x300 img" + page + System.Environment.NewLine;
	}

	[Fact]
	public void BuyChargesThePriceOnlyWithEnoughMoneyAndUnlocksTheWeapon()
	{
		// 499 is one short of the 500 price: nothing is charged, no sound plays and the lock
		// overlay stays.
		host.Do("pref Money 499");
		host.Do("scene 4");
		string tooLittle = host.Do(Button);
		Assert.Contains("No Money", tooLittle);
		Assert.DoesNotContain("sound", tooLittle);
		Assert.Contains("_LockScreen0", tooLittle);
		Assert.Equal(499, PlayerPrefs.GetInt("Money"));
		Assert.False(PlayerPrefs.HasKey("Score"));

		host.Do("pref Money 500");
		string bought = host.Do(Button);
		Assert.Contains("sound played on Shop", bought);
		Assert.Contains("achievement achievement_1: steps now", bought);
		Assert.DoesNotContain("_LockScreen0", bought);
		Assert.Contains("Button 600,130 75x35 \"Upgrad\"", bought);
		Assert.Equal(0, PlayerPrefs.GetInt("Money"));
		Assert.Equal(100, PlayerPrefs.GetInt("Score"));
		host.Do("wait 0.1");
		Assert.Equal(1, PlayerPrefs.GetInt("k"));
	}

	[Fact]
	public void UpgradesStepTheCounterToFourChargingEachStepsPrice()
	{
		// With k at 1 the upgrades cost 1000, 1500, then 2000: 5000 - 1000 = 4000, - 1500 = 2500,
		// - 2000 = 500.
		host.Do("pref k 1");
		host.Do("pref Money 5000");
		host.Do("scene 4");

		Assert.Contains("\"1/3 : $ 1000\"", host.Do("wait 0.1"));
		Assert.Contains("\"2/3 : $ 1500\"", host.Do(Button));
		Assert.Equal(4000, PlayerPrefs.GetInt("Money"));
		string second = host.Do(Button);
		Assert.Contains("\"3/3 : $ 2000\"", second);
		Assert.Contains("\"DAMAGE: 100\"", second);
		Assert.Equal(2500, PlayerPrefs.GetInt("Money"));
		Assert.DoesNotContain("Upgrad", host.Do(Button));
		Assert.Equal(500, PlayerPrefs.GetInt("Money"));
		Assert.Equal(150, PlayerPrefs.GetInt("Score"));
		host.Do("wait 0.1");
		Assert.Equal(4, PlayerPrefs.GetInt("k"));

		// At k = 4 the button is spent: a tap charges nothing and plays no sound.
		Assert.DoesNotContain("sound", host.Do(Button));
		Assert.Equal(500, PlayerPrefs.GetInt("Money"));
	}

	[Fact]
	public void LastUpgradeOfSlotTwoAddsAnAchievementStep()
	{
		// Two right-edge taps from page 0 land on page 2, whose counter B starts at 3.
		host.Do("pref B 3");
		host.Do("pref Money 3000");
		host.Do("scene 4");
		host.Do(RightEdge);
		host.Do(RightEdge);
		host.Do("wait 1");

		string upgraded = host.Do(Button);
		Assert.Contains("Upgrate Kit3", upgraded);
		Assert.Contains("achievement achievement_1: steps now", upgraded);
		Assert.Contains("\"DAMAGE: 130\"", upgraded);
	}

	[Fact]
	public void SavedCountersComeBackAndResetWipesTheSavedData()
	{
		host.Do("pref Money 500");
		host.Do("scene 4");
		host.Do(Button);
		host.Do("wait 0.1");

		Assert.Contains("\"1/3 : $ 1000\"", host.Do("scene 4"));

		// After reset, Money and Score are gone, yet k reads 1.
		host.Do("set ImageDisplay reset true");
		host.Do("wait 0.1");
		Assert.False(PlayerPrefs.HasKey("Money"));
		Assert.False(PlayerPrefs.HasKey("Score"));
		Assert.Equal(1, PlayerPrefs.GetInt("k"));
	}

	[Fact]
	public void DragsAndEdgeTapsTurnThePagesWithinBounds()
	{
		// A left-edge tap on page 0 stays at page 0, the lower bound.
		host.Do("pref A 1");
		host.Do("scene 4");
		host.Do(LeftEdge);
		Assert.Contains(Settled(0), host.Do("wait 1"));

		// A 250-pixel right-to-left drag turns forward one page, showing page one's DAMAGE label
		// and dot1.
		host.Do("drag 700 360 450 360");
		string pageOne = host.Do("wait 1");
		Assert.Contains(Settled(1), pageOne);
		Assert.Contains("Texture_3D" + System.Environment.NewLine + "  Label 510,435 150x50 \"DAMAGE: 110\"", pageOne);
		Assert.Contains("DrawTexture 570,514 20x20 dot1", pageOne);

		host.Do(RightEdge);
		Assert.Contains(Settled(2), host.Do("wait 1"));
	}
}

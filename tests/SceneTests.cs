/*
 * Walks the menu scenes through Host text commands: splash timing, the main menu tap, level-select
 * locks, a promotion tile and the data eraser. Each test loads its own scene and reads the
 * returned log, host.scene and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

// The engine stand-in and the host are one per process, as in a player: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneTests
{
	readonly Host host = new Host();

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void SplashLoadsItsNextSceneOnceItsSecondsHavePassed(int splash)
	{
		Assert.Contains("DrawTexture 0,0 1280x720 texBTLogoColorCenter", host.Do("scene " + splash));
		// The splash holds at 2.5 seconds and has moved to splash + 1 by 3.5, so the switch falls
		// between the two.
		Assert.DoesNotContain("LoadLevel", host.Do("wait 2.5"));
		Assert.Equal(splash, host.scene);

		Assert.Contains("LoadLevel " + (splash + 1), host.Do("wait 1"));
		Assert.Equal(splash + 1, host.scene);
	}

	[Fact]
	public void TapOnTheMainMenuLoadsTheLevelSelectWithTheClickSound()
	{
		host.Do("scene 2");

		Assert.Contains("sound played on MenuMain", host.Do("tap 100 100"));
		Assert.Equal(3, host.scene);
	}

	[Fact]
	public void LevelSelectOpensLevelOneOnFirstRunAndPlaysOnlyOpenTiles()
	{
		host.Do("scene 3");
		Assert.Equal("Open", PlayerPrefs.GetString("Level1"));
		for (int level = 2; level <= 8; level++)
		{
			// Keys for levels 2 to 8 exist but hold empty strings, not "Open".
			Assert.Equal(string.Empty, PlayerPrefs.values["Level" + level]);
		}

		// This point hits the level-3 tile; while it is locked, the tap only redraws its locked
		// texture.
		string lockedTap = host.Do("tap 700 290");
		Assert.DoesNotContain("LoadLevel", lockedTap);
		Assert.Contains("DrawTexture 663.04,247.68 144x96 texLevel003Locked", lockedTap);

		host.Do("pref Level3 Open");
		string openTap = host.Do("tap 700 290");
		// Once open, level 3 loads scene 10, which the build lacks; the log reports that rather
		// than failing, and nothing is drawn in that step.
		Assert.Contains("LoadLevel 10", openTap);
		Assert.Contains("scene 10 is not in this build", openTap);
		Assert.Contains("sound played on MenuSub", openTap);
		Assert.DoesNotContain("DrawTexture", openTap);
		Assert.Equal(new Vector3(0f, 0f, 0f), GameObject.Find("PleaseTap").transform.position);
	}

	[Fact]
	public void TapOnAPromotionTileOpensItsPage()
	{
		host.Do("scene 5");

		string tapped = host.Do("tap 880 530");
		Assert.Contains("OpenURL http://www.youtube.com/user/examplegames", tapped);
		Assert.Contains("sound played on Promotion", tapped);
	}

	[Fact]
	public void EraserLeavesNoSavedKey()
	{
		host.Do("pref Money 500");
		host.Do("pref Level1 Open");

		host.Do("scene 7");

		// Loading scene 7 must remove every key, not just the two seeded here.
		Assert.Empty(PlayerPrefs.values);
	}
}

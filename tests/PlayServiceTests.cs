/*
 * Drives scene 6 through Host text commands and checks its two buttons: one reports the saved
 * Score to a leaderboard and the status bar, and one relays its method name. The constructor loads
 * scene 6 before every test, since each test gets a new Host.
 */
using Xunit;

public class PlayServiceTests
{
	readonly Host host = new Host();

	public PlayServiceTests()
	{
		host.Do("scene 6");
	}

	[Fact]
	public void TapOnScoreButtonReportsTheSavedScoreAndShowsItOnTheStatusBar()
	{
		host.Do("pref Score 250");

		string tapped = host.Do("tap 400 360");
		Assert.Contains("leaderboard leaderboard_top_score: reported 250", tapped);
		Assert.Contains("Label 640,80 400x30 \"Score 250 submitted\"", tapped);
		Assert.Equal("Score 250 submitted", SA_StatusBar.text);
	}

	[Fact]
	public void TapOnSendButtonRelaysItsMethodAndAnUnknownMethodIsSentWithoutError()
	{
		string tapped = host.Do("tap 880 360");
		Assert.Contains("Working", tapped);
		Assert.Contains("achievement achievement_1: steps now", tapped);
		Assert.Equal("Achievement step added", SA_StatusBar.text);

		// With an unknown MethodName the tap still shows Working, but it fires no achievement and
		// logs no error.
		host.Do("set SASendMessageOnClick MethodName noSuchMethod");
		string unknown = host.Do("tap 880 360");
		Assert.Contains("Working", unknown);
		Assert.DoesNotContain("error", unknown);
		Assert.DoesNotContain("achievement", unknown);
	}

	[Fact]
	public void TapBesideBothButtonsReportsNothing()
	{
		host.Do("pref Score 250");

		string tapped = host.Do("tap 640 600");
		Assert.DoesNotContain("Working", tapped);
		Assert.DoesNotContain("leaderboard", tapped);
		Assert.DoesNotContain("achievement", tapped);
	}

	[Fact]
	public void WithNoStatusBarSettingTheTextDoesNothingAndReadingGivesEmpty()
	{
		// Scene 2 has no status bar, so setting the text is dropped and reading it gives an empty
		// string.
		host.Do("scene 2");

		SA_StatusBar.text = "Score 250 submitted";
		Assert.Equal(string.Empty, SA_StatusBar.text);
	}
}

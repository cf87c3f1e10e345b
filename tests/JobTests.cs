/*
 * Drives Scene through its text commands and checks the returned state line for the level button,
 * the timed round intro, pause, resume, menu, and the video reward with and without a network.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test starts from a freshly loaded round 0
	/// scene.
	/// </summary>
	Scene scene = Scene.Load(0, "Desert");

	[Fact]
	public void LevelLoadsTheLoadingScene()
	{
		Assert.EndsWith("loaded Loading_scene | level Desert", scene.Do("level"));
	}

	[Theory]
	[InlineData(1, "round_2_image ")]
	[InlineData(7, "")]
	public void RoundIntro(int round, string banner)
	{
		scene = Scene.Load(round, "");
		// Waits add up, so the three checks fall at 1.5, 4.5 and 6.5 seconds of game time.
		Assert.StartsWith($"shown {banner}fakeenemy |", scene.Do("wait 1.5"));
		Assert.StartsWith("shown fight fakeenemy |", scene.Do("wait 3"));
		Assert.StartsWith("shown controlsui realenemy |", scene.Do("wait 2"));
	}

	[Fact]
	public void PauseStopsTime()
	{
		scene.Do("pause");
		Assert.StartsWith("shown fakeenemy | panel True True True | timeScale 0 |", scene.Do("wait 5"));
	}

	[Fact]
	public void ResumeGoesOn()
	{
		scene.Do("pause");
		scene.Do("resume");
		Assert.StartsWith("shown round1_image fakeenemy | panel False False False | timeScale 1 |", scene.Do("wait 1.5"));
	}

	[Fact]
	public void MenuLoadsTheMainMenu()
	{
		scene.Do("pause");
		Assert.Matches(@"panel False False False \| timeScale 1 .* loaded MainMenu ", scene.Do("menu"));
	}

	[Theory]
	[InlineData(NetworkReachability.ReachableViaLocalAreaNetwork, true)]
	[InlineData(NetworkReachability.NotReachable, false)]
	public void WatchRewardsOnlyOnline(NetworkReachability network, bool reward)
	{
		Application.internetReachability = network;
		scene.Do("watch");
		// At 2.5 seconds nothing is rewarded yet; by 3 seconds hp matches whether the network was
		// reachable.
		Assert.Contains("hp False", scene.Do("wait 2.5"));
		Assert.Contains($"hp {reward}", scene.Do("wait 0.5"));
	}
}

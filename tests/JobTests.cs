/*
 * xUnit makes a new JobTests for each test, so each test begins with a level freshly built by
 * Host.Level(125), then runs stub frames and checks the splash, countdown, game over and
 * level-complete results.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.MonoBehaviour;

public class JobTests
{
	GaldelorBhaiKiFarmaish level = Host.Level(125);

	[Fact]
	public void SplashLoadsMainMenu()
	{
		new SplashMy();
		Frame(0);
		Frame(2.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void CountdownShowsFinishMarkerOnceParked()
	{
		// After 6 of 125 seconds, 119 remain, which the test expects to read as 1 : 59.
		Frame(6);
		Assert.Equal("1 : 59", level.TimeText.text);
		Assert.False(level.endposition.activeInHierarchy);
		GameObject.Find("ParkingPosition").SetActive(false);
		Frame(1);
		Assert.True(level.endposition.activeInHierarchy);
	}

	[Fact]
	public void GameOverOnTimeoutOrFall()
	{
		Frame(126);
		// A zero-length frame runs the scripts once more without moving Time.time.
		Frame(0);
		Assert.True(level.Gameover.activeInHierarchy);
		level = Host.Level(125);
		GameObject.FindGameObjectWithTag("Player").transform.position.y = -26;
		Frame(0);
		Assert.True(level.Gameover.activeInHierarchy);
	}

	[Fact]
	public void LevelCompleteUnlocksNextLevel()
	{
		PlayerPrefs.SetInt("CurrentLeve1", 2);
		PlayerPrefs.SetInt("totalLevels", 3);
		level.ShowGameComplete();
		// Time is static and shared by every test, so the scale is put back to 1.
		Time.timeScale = 1;
		Assert.Equal(4, PlayerPrefs.GetInt("totalLevels"));
	}
}

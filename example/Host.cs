// The start: does the engine's part, laying out the scenes and playing their frames.
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Builds a fresh level: LoadLevel first empties the stub scene and script list, then the named
	/// objects and the tagged player are created before the level script that Level returns.
	/// </summary>
	public static GaldelorBhaiKiFarmaish Level(int timer)
	{
		Application.LoadLevel("Level");
		foreach (var name in new[] { "GPSound", "levelfailsound", "crashsound", "levelwinsound", "ParkingPosition" })
			new GameObject(name);
		new GameObject("Player").tag = "Player";
		new ObjectiveDialogScript().isGameStarted = true;
		return new GaldelorBhaiKiFarmaish { Timer = timer, TimeText = new Text(), Gameover = new GameObject("Gameover"), GameComplete = new GameObject("GameComplete"), endposition = new GameObject("endposition") };
	}

	static void Main(string[] args)
	{
		new SplashMy();
		MonoBehaviour.Frame(0);
		MonoBehaviour.Frame(2.5f);
		// The first argument sets the Timer, and a missing or non-numeric argument throws here.
		var level = Level(int.Parse(args[0]));
		do
		{
			// A new GameObject starts active, so this loop repeats only while some script keeps
			// Gameover hidden.
			MonoBehaviour.Frame(0.5f);
			Debug.Log(level.TimeText.text);
		}
		while (!level.Gameover.activeInHierarchy);
	}
}

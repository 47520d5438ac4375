/*
 * Runs a per-level countdown and decides how the level ends. Each frame after the objective dialog
 * reports the game started, it counts down, reveals the end marker once no object named
 * ParkingPosition exists, and shows game over when time runs out or the player falls below y -25.
 * ShowGameComplete unlocks a level in PlayerPrefs and freezes time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public class GaldelorBhaiKiFarmaish : MonoBehaviour
{
	public Text TimeText;
	int currentLevel;
	public int Timer;
	float targetTime;
	private float timeLeft;
	public GameObject Gameover;
	public GameObject GameComplete;
	public GameObject endposition;

        void Start()
        {
            Time.timeScale = 1.0f;
            currentLevel = PlayerPrefs.GetInt("CurrentLeve1");
            targetTime = Timer;
            timeLeft = targetTime;
            GameComplete.SetActive(false);
            Gameover.SetActive(false);
            endposition.SetActive(false);
        }

    void Update()
    {
        GameObject parkingPosition = GameObject.Find("ParkingPosition");

        if (timeLeft >= 0 && FindObjectOfType<ObjectiveDialogScript>().isGameStarted == true)
        {
            timeLeft -= Time.deltaTime;

            // The activeInHierarchy check makes the reveal happen once.
            if (parkingPosition==null&&!endposition.activeInHierarchy) {
                endposition.SetActive(true);
            }
        }
        else if (FindObjectOfType<ObjectiveDialogScript>().isGameStarted == true)
        {
            // Without this check ShowGameOver would rerun every frame after the timer drops below
            // zero.
            if(!Gameover.activeInHierarchy)
            ShowGameOver();
        }

        if (GameObject.FindGameObjectWithTag("Player").transform.position.y < (-25) && !Gameover.activeInHierarchy)
        {
            ShowGameOver();
        }
        // For 125 seconds, mins is 2 and secs is 5, giving "2 : 5"; seconds are not zero-padded.
        TimeText.text = ToMinutesSeconds((int)timeLeft);
    }
	string ToMinutesSeconds(int noOfSeconds)
	{
		int mins = noOfSeconds / 60;
		int secs = noOfSeconds - (mins * 60);
		return (mins + " : " + secs);
	}

	public void ShowGameOver()
	{
		GameObject.Find ("GPSound").audio.Stop ();
		AdMediator.showInterstitial();
		GameObject.Find("levelfailsound").audio.Play();
		Gameover.SetActive(true);
		GameObject.Find ("crashsound").audio.Play ();
		Time.timeScale = 1.0f;
	}
	public void ShowGameComplete()
	{
		AdMediator.showInterstitial();
		
		int totalLevels=PlayerPrefs.GetInt("totalLevels",1);
		int nextLevel = PlayerPrefs.GetInt ("CurrentLeve1");
		nextLevel++;
		print ("curremnt Level : "+nextLevel+" Total LEvels : "+totalLevels);
		// With totalLevels 3 and CurrentLeve1 2, nextLevel is 3, so totalLevels becomes 4; it
		// stops growing at 10.
		if (nextLevel == totalLevels && totalLevels!=10) {

			totalLevels++;
			PlayerPrefs.SetInt("totalLevels", totalLevels);
		}
		GameObject.Find ("GPSound").audio.Stop ();
		GameObject.Find ("levelwinsound").audio.Play ();
		GameComplete.SetActive(true);
		// Start sets timeScale back to 1.
		Time.timeScale = 0.0f;
	}
}

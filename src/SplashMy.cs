/*
 * Calls AddsCalling.SplasAds on start, then loads MainMenu 2.5 seconds later.
 */
using UnityEngine;



public class SplashMy : MonoBehaviour
{
	private void Start()
	{
		AddsCalling.SplasAds ();
		// Invoke finds Next by its name string, so renaming Next stops the scene change.
		Invoke ("Next", 2.5f);

	}
	private void Next()
	{
		Debug.Log ("hi i am fool");
		Application.LoadLevel ("MainMenu");
	}
}

/*
 * Holds one public flag telling whether the game has started.
 */
using UnityEngine;

public class ObjectiveDialogScript : MonoBehaviour
{
	public bool isGameStarted;
}

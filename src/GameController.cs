/*
 * Keeps the coin count and reacts to run events: PlayerDead and PlayerFall both show
 * GameOverObject, and FollowEnd passes false to followPlayer.SetActive.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public FollowPlayer followPlayer;
	public GameObject GameOverObject;
	public int coin;

	public void getCoin () {
		coin++;
	}

	public void PlayerDead () {
		GameOverObject.SetActive (true);
	}

	public void PlayerFall () {
		GameOverObject.SetActive (true);
	}

	public void FollowEnd () {
		followPlayer.SetActive (false);
	}
}

/*
 * Reports a fall to GameController when the player enters this trigger; other colliders are
 * ignored.
 */
using UnityEngine;

public class EndWall : MonoBehaviour {

	private GameController gameController;
	// Use this for initialization
	void Start () {
		gameController = GameObject.FindGameObjectWithTag ("GameController").GetComponent<GameController> ();
	}

	void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "Player") {
			gameController.PlayerFall ();
		}
	}
}

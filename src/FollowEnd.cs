/*
 * Tells GameController that following has ended and shows Confetti when something enters this
 * trigger.
 */
using UnityEngine;

public class FollowEnd : MonoBehaviour {

	private GameController gameController;

	public GameObject Confetti;
	// Use this for initialization
	void Start () {
		gameController = GameObject.FindGameObjectWithTag ("GameController").GetComponent<GameController> ();
	}

	/// <summary>
	/// No tag check: any entering collider triggers this.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		gameController.FollowEnd ();
		Confetti.SetActive (true);
	}
}

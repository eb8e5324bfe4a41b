/*
 * Collects the coin when the player touches it: plays a sound, swaps the idle particles for a
 * pickup effect, and reports to GameController.
 */
using UnityEngine;

public class Coin : MonoBehaviour {

	public GameObject CoinParticle;
	public GameObject GetEffect;
	private GameController gameController;
	public AudioClip se;

	private bool isGet;

	// Use this for initialization
	void Start () {
		gameController = GameObject.FindGameObjectWithTag ("GameController").GetComponent<GameController> ();
	}

	void OnTriggerEnter (Collider other) {
		if (!isGet) {
			if (other.gameObject.tag == "Player") {
				// Set first so that later trigger hits on this coin are ignored.
				isGet = true;
				GetComponent<AudioSource> ().PlayOneShot (se);
				CoinParticle.SetActive (false);
				GetEffect.SetActive (true);

				gameController.getCoin ();
			}
		}
	}
}

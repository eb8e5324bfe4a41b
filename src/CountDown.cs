/*
 * Each Next call lowers the counter and shows it; on reaching 0 it hides CountDownObject and
 * resets to 3 for reuse.
 */
using UnityEngine;
using UnityEngine.UI;

public class CountDown : MonoBehaviour {

	public GameObject CountDownObject;
	private int count = 3;

	public void Next() {
		count--;
		gameObject.GetComponent<Text> ().text = string.Empty + count;

		if (count == 0) {
			count = 3;
			CountDownObject.SetActive (false);
		}
	}

}

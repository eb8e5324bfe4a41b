/*
 * Spawns a fireBall under ParentObject whenever the player enters this trigger.
 */
using UnityEngine;

public class ActiveTrigger : MonoBehaviour {

	public GameObject fireBall;
	public GameObject ParentObject;

	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			// Instantiate
			GameObject obj = (GameObject)Instantiate(fireBall, new Vector3(10.82f, 0.60f, 0f), Quaternion.identity);
			// With false, the spawn position counts as local to ParentObject.
			obj.transform.SetParent(ParentObject.transform, false);
		}
	}
}

/*
 * While active, keeps this object's x at target's x plus marginX, leaving y and z unchanged.
 */
using UnityEngine;

public class FollowPlayer : MonoBehaviour {

    public GameObject target;
    public float marginX;

	public bool active = true;

    // Update is called once per frame
    void LateUpdate() {
		if (active) {
			Vector3 pos = transform.position;
			pos.x = target.transform.position.x + marginX;
			transform.position = pos;
		}
    }

	public void SetActive(bool active) {
		this.active = active;
	}
}

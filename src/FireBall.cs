using UnityEngine;

public class FireBall : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Rigidbody rb = GetComponent<Rigidbody>();
		// VelocityChange ignores mass, so the ball at once moves 6 units per second toward
		// negative x.
		rb.AddForce(-6, 0, 0, ForceMode.VelocityChange);
	}
	
	// Update is called once per frame
	void Update () {
	}
}

/*
 * Spawns prefab as a child at start and, in the editor, draws a half-transparent red sphere and
 * the prefab's icon at this point.
 */
using UnityEngine;

public class EnemyPoint : MonoBehaviour {

	public GameObject prefab;

	// Use this for initialization
	void Start () {
		GameObject obj = (GameObject)Instantiate(prefab, Vector3.zero, Quaternion.identity);
		// A local zero position places the copy exactly at this point.
		obj.transform.SetParent(transform, false);
	}

	void OnDrawGizmos() {
		Vector3 pos = new Vector3(0, 0.5f, 0);

		//オブジェクトの位置に赤い球体を描く
		Gizmos.color = new Color(1f, 0f, 0f, 0.5f);
		Gizmos.DrawSphere(transform.position + pos, 0.5f);

		if (prefab != null) {
			//オブジェクトの位置にprefabのアイコンを描く
			Gizmos.DrawIcon(transform.position + pos, prefab.name, true);
		}
	}

}

/*
 * Moves this object straight toward a height of 5.34 at 4 units per second, and destroys it five
 * seconds after Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Prefabmove : MonoBehaviour {
	private Vector3 target;
	private float speed = 4f;
	// Use this for initialization
	void Start () {
		target = new Vector3 (transform.position.x, 5.34f, transform.position.y);
		StartCoroutine (DestroyTimeObj ());
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = Vector3.MoveTowards (transform.position, target, Time.deltaTime*speed);
	}

	IEnumerator DestroyTimeObj()
	{
		while (true) {
			// The first wait ends in Destroy, which also ends this coroutine along with the
			// object.
			yield return new WaitForSeconds (5f);
			Destroy (gameObject);
		}
	}
}

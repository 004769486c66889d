/*
 * Fines the player 500 once per object, with a click sound and a Minusmoney prefab, when the
 * player enters this trigger at a speed above 49.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ShtrafScript : MonoBehaviour {
	GameObject prefantimoney; 
	public GameObject Minusmoney;

	public float speed;

	public int i;
	void Start () {
		i = 0;
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.CompareTag ("player") && i < 1 && speed > 49) {
			Main.Money -= 500;
			i++;
			GameObject.Find ("Click audio").GetComponent<AudioSource> ().Play ();
			prefantimoney = Instantiate (Minusmoney, transform.position, Quaternion.identity);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The speed is read every frame from the Movecar on the MainCamera-tagged object, so the
		// trigger check uses the current value.
		speed = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Movecar>().speed;
	}
}

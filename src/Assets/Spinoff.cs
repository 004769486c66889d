/*
 * Offers the Spinoffpanel once when the player lingers in this trigger nearly stopped, and closes
 * it when the player drives out; TakeMoney pays 500 and spawns the Spinoffmoney prefab.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Spinoff : MonoBehaviour {

		public GameObject Spinoffpanel;
		GameObject prefantimoney; 
		public GameObject Spinoffmoney;

		public float speed;

		public int i;
		void Start () {
			i = 0;
		}

	void OnTriggerStay2D(Collider2D other)
	{
		// Stay fires on every physics step, so i limits the offer to one per object; the speed
		// must be below 5.
		if (other.CompareTag ("player") && i < 1 && speed < 5) {
			i++;
			Spinoffpanel.SetActive (true);
			
		}
	}

	void OnTriggerExit2D(Collider2D other)
	{
		if (other.CompareTag ("player") && Spinoffpanel.activeSelf == true) {
			ClosePanel ();
		}
	}

	// Update is called once per frame
		void Update () {
			// Polled each frame from the Movecar on the MainCamera-tagged object.
			speed = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Movecar> ().speed;
			}

		public void TakeMoney()
		{
			Main.Money += 500;
			prefantimoney = Instantiate (Spinoffmoney, transform.position, Quaternion.identity);
		}

		public void ClosePanel()
		{
			Spinoffpanel.SetActive(false);
		}

}

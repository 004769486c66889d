/*
 * Shows the Karta object while an object tagged "player" stays in this trigger, and hides it again
 * once that object leaves.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Optimizator : MonoBehaviour {
	public GameObject Karta;
	
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.CompareTag("player"))
		{
			Karta.SetActive(true);
		}
	}

		void OnTriggerExit2D(Collider2D other)
	{
		if(other.CompareTag("player"))
		{
			Karta.SetActive(false);
		}
	}

}

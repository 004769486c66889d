/*
 * Runs on the player's car and reacts to 2D triggers. Entering a trigger tagged with one of six
 * city names stores that city in Main.NameCity, adds Main.Cost cut to an int to Main.Money, sets
 * GameMenedjer.levelName to 0, calls UnitAdAd.UnitAdPokaz and loads the Loading scene.
 * Radar-tagged triggers play the Antiradarsound audio on entry and stop it on exit, but only while
 * Dvigateli.Antiradar is positive. The counters i and n keep each effect from firing more than
 * once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarScript : MonoBehaviour
{
	public float cost;
	
	
	/// <summary>
	/// Stops at 1 after the first city trigger, so later city triggers are ignored while LoadScene
	/// completes on a later frame.
	/// </summary>
	public int i;
	/// <summary>
	/// Set to 1 while the warning plays and back to 0 on exit, so repeated enters do not restart
	/// the sound.
	/// </summary>
	public int n;
	void Start()
	{
		i = 0;
		n = 0;
		UnitAdAd.FuncDone = false;
		UnitAdAd.UnitAdInitial();
	}
	// Update is called once per frame
	void Update()
	{
			cost = Main.Cost;

	}
	
	
	private void OnTriggerExit2D(Collider2D other)
	{
		if (other.CompareTag("radar"))
		{
			if (Dvigateli.Antiradar > 0)
			{
				GameObject.Find("Antiradarsound").GetComponent<AudioSource>().Stop();
				n = 0;
			}
		}
	}
	private void OnTriggerEnter2D(Collider2D other)
	{//сработка антирадара
		if (other.CompareTag("radar"))
		{
			if (Dvigateli.Antiradar > 0)
			{
				
				if (n < 1)
				{
					n++;
					GameObject.Find("Antiradarsound").GetComponent<AudioSource>().Play();
				}
			}
		}
		//выбор города куда поехать
		if (i <1 )
		{
			if (other.CompareTag("brino"))
			{
				Main.NameCity = "brino";
				// The cast truncates; for example, a Cost of 149.7 adds 149.
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				
				i++;
				
			}
			if (other.CompareTag("hazar"))
			{
				
				Main.NameCity = "hazar";
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				i++;
			}
			if (other.CompareTag("kobi"))
			{
				Main.NameCity = "kobi";
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				i++;
			}
			if (other.CompareTag("yugan"))
			{
				Main.NameCity = "yugan";
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				i++;
			}
			if (other.CompareTag("gornozavodsk"))
			{
				Main.NameCity = "gornozavodsk";
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				i++;
			}
			if (other.CompareTag("borovsk"))
			{
				Main.NameCity = "borovsk";
				Main.Money += (int)Main.Cost;
				GameMenedjer.levelName = 0;
				UnitAdAd.UnitAdPokaz();
				
				SceneManager.LoadScene("Loading");
				i++;
			}

		}
	}


}

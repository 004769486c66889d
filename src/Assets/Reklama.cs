/*
 * Shows the Rekl panel on every tenth Start, counted through the shared Main.i; buttons open an
 * external page or close the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Reklama : MonoBehaviour {
	public GameObject Rekl;
	
	void Start () {
		// Main.i is tested before it is incremented, so a value of 0 or 10 shows the panel and 1
		// to 9 do not.
		if (Main.i % 10 == 0)
		{
			Rekl.SetActive(true);
			Main.i++;
		}
		else
		{
			Main.i++;
		}
	}


	public void ClickReklama()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Melvibex.NIVAJOEHILLRALLYFREE&hl=ru");
	}

	public void CloseReklama()
	{
		Rekl.SetActive(false);
	}
}

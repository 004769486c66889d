/*
 * Drives a service menu: OpenSospanel shows the choice panel, and choosing AZS or Sto shows that
 * panel, deducts 1000 from Main.Money and hides the choice panel; the Close methods only hide
 * panels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Sosscript : MonoBehaviour {
	public GameObject Sospanel;

	public GameObject AZS;

	public GameObject Sto;

	public void OpenSospanel()
	{
		Sospanel.SetActive (true);
	}
	public void OpenAZS()
	{
		AZS.SetActive (true);
		Main.Money -= 1000;
		Sospanel.SetActive (false);
	}
	public void OpenSTO()
	{
		Sto.SetActive (true);
		Main.Money -= 1000;
		Sospanel.SetActive (false);
	}
	public void CloseSospanel()
	{
		Sospanel.SetActive (false);
	}
	public void CloseSTO()
	{
		Sto.SetActive (false);
	}
	public void CloseAZS()
	{
		
		AZS.SetActive (false);
	}
		
}

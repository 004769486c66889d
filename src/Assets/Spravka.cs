/*
 * Toggles seven panels through one Show and one Close method each; the pairs share no state, so
 * opening one panel leaves the others as they are.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Spravka : MonoBehaviour {
	

	/// <summary>
	/// Each field must be assigned in the Inspector, or its Show and Close methods throw.
	/// </summary>
	public GameObject Gazbreak;
	public GameObject Sell;
	public GameObject Fueling;
	public GameObject Dopzar;
	public GameObject Coupon;
	public GameObject Icon;
	public GameObject Pribors;

	/// <summary>
	/// Activating a panel whose parent is inactive still leaves it hidden in the hierarchy.
	/// </summary>
	public void ShowGazbreak()
	{
		Gazbreak.SetActive (true);
	}
	public void CloseGazbreak()
	{
		Gazbreak.SetActive (false);
	}

	public void ShowSell()
	{
		Sell.SetActive (true);
	}
	public void CloseSell()
	{
		Sell.SetActive (false);
	}

	public void ShowFueling()
	{
		Fueling.SetActive (true);
	}
	public void CloseFueling()
	{
		Fueling.SetActive (false);
	}

	public void ShowDopzar()
	{
		Dopzar.SetActive (true);
	}
	public void CloseDopzar()
	{
		Dopzar.SetActive (false);
	}

	public void ShowCoupon()
	{
		Coupon.SetActive (true);
	}
	public void CloseCoupon()
	{
		Coupon.SetActive (false);
	}

	public void ShowIcon()
	{
		Icon.SetActive (true);
	}
	public void CloseIcon()
	{
		Icon.SetActive (false);
	}

	public void ShowPribors()
	{
		Pribors.SetActive (true);
	}
	public void ClosePribors()
	{
		Pribors.SetActive (false);
	}
}

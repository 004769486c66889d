/*
 * Runs a fuel-station screen for whichever vehicle Main.CarNumber selects. Each frame, Update
 * copies that vehicle's current fuel from Main, and its tank size and fuel type from Dvigateli,
 * into this object's fields. It then picks the matching unit price and shows exactly one of the
 * four fuel-type objects. Buytoplivo starts a purchase. Later Update calls add one litre per
 * frame, charge Main.Money, and count litres and money spent. SetNewParams copies the raised level
 * back into Main. The fuel needle turns with the fill ratio, and CloseAZS clears the session
 * counters.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Azsscript : MonoBehaviour
{
	/// <summary>
	/// Shown only when the current vehicle's fuel type is "AI80". AI92, AI98 and AIDT work the same
	/// way for "AI92", "AI98" and "Dizel". Car number 0 hides all four.
	/// </summary>
	public GameObject AI80;

	public GameObject AI92;

	public GameObject AI98;

	public GameObject AIDT;

	/// <summary>
	/// Fuel needle whose rotation Update sets every frame from fuel divided by maxfuel.
	/// </summary>
	public GameObject fuelstrelka;

	/// <summary>
	/// Working copy of the current vehicle's fuel level. Update reloads it from Main at the start
	/// of each frame, so a value set here from outside is overwritten unless SetNewParams has
	/// stored it first.
	/// </summary>
	public float fuel;

	/// <summary>
	/// Tank capacity of the current vehicle, read from Dvigateli each frame. It is the upper bound
	/// that Buytoplivo fills towards.
	/// </summary>
	public float maxfuel;

	/// <summary>
	/// Fuel type string of the current vehicle. Only "AI80", "AI92", "AI98" and "Dizel" change the
	/// price and the visible objects. Any other value leaves both as they were on the last matching
	/// frame.
	/// </summary>
	public string toplivo;

	/// <summary>
	/// Price of one litre of the current fuel type. It is truncated to int each time a litre is
	/// charged.
	/// </summary>
	public float price;

	/// <summary>
	/// Litres still to dispense in the running purchase. Each dispensing frame lowers it by one
	/// until it is no longer positive.
	/// </summary>
	public float targetfuel;

	/// <summary>
	/// Litres dispensed since the last CloseAZS, shown with an "L" suffix.
	/// </summary>
	public int litri;

	/// <summary>
	/// Money charged since the last CloseAZS, as the sum of truncated per-litre prices, shown with
	/// an "R" suffix.
	/// </summary>
	public int dengi;

	/// <summary>
	/// While true, each Update dispenses one litre. Buytoplivo sets it, and Update clears it once
	/// targetfuel runs out.
	/// </summary>
	public bool pokupaem;

	public Text litritext;

	public Text dengitext;

	/// <summary>
	/// Writes the possibly raised fuel level back into the Main field for the current vehicle.
	/// Update calls it at the end of every frame, after reading that same field at the start, so
	/// dispensed litres persist between frames.
	/// </summary>
	public void SetNewParams()
	{
		// Several car numbers share one storage field, for example 1, 8, 9 and 10 all use
		// FuelIzh2715. This grouping must match the one in Update, or fuel read from one field
		// would be written into another. Car number 0 and any number not listed write nothing.
		switch (Main.CarNumber)
		{
		case 1:
		case 8:
		case 9:
		case 10:
			Main.FuelIzh2715 = fuel;
			break;
		case 2:
		case 11:
		case 12:
		case 13:
			Main.FuelUaz = fuel;
			break;
		case 3:
			Main.FuelUazkomandos = fuel;
			break;
		case 4:
		case 14:
		case 15:
		case 16:
			Main.FuelGazel3302 = fuel;
			break;
		case 5:
		case 17:
		case 18:
			Main.FuelGaz53 = fuel;
			break;
		case 6:
		case 19:
		case 20:
			Main.FuelZil130 = fuel;
			break;
		case 7:
		case 21:
		case 22:
			Main.FuelZil130b1 = fuel;
			break;
		case 23:
		case 24:
		case 25:
		case 26:
		case 27:
			Main.FuelVIS500 = fuel;
			break;
		case 28:
		case 29:
		case 30:
		case 31:
		case 32:
			Main.FuelVIS516 = fuel;
			break;
		case 33:
		case 34:
		case 35:
		case 36:
		case 37:
		case 38:
			Main.FuelVIS504 = fuel;
			break;
		case 39:
		case 40:
		case 41:
		case 42:
			Main.FuelVIS515 = fuel;
			break;
		case 43:
			Main.Fuelclimber452 = fuel;
			break;
		case 44:
			Main.FuelHarker322 = fuel;
			break;
		case 45:
			Main.Fuelzac3201 = fuel;
			break;
		case 46:
			Main.FuelKzac685 = fuel;
			break;
		case 47:
			Main.Fuelzac3205 = fuel;
			break;
		case 48:
			Main.Fuelliaz = fuel;
			break;
		case 49:
			Main.Fuelikarus = fuel;
			break;
		}
	}

	/// <summary>
	/// Sets the amount to dispense to the free space in the tank at the moment of the call. For
	/// example, maxfuel 60 and fuel 45.5 give targetfuel 14.5. Update then gives fifteen one-litre
	/// steps (14.5, 13.5 … 0.5 remaining), so fuel ends at 60.5. If fuel already exceeds maxfuel,
	/// the target is negative and the next Update simply clears pokupaem. Calling it again
	/// mid-purchase recalculates the target from the current level.
	/// </summary>
	public void Buytoplivo()
	{
		targetfuel = maxfuel - fuel;
		pokupaem = true;
	}

	/// <summary>
	/// Runs once per frame. The order matters: it loads the vehicle's values, then dispenses, then
	/// stores fuel back with SetNewParams, and finally refreshes the needle and texts.
	/// </summary>
	private void Update()
	{
		// Selects the vehicle's Main fuel field and its Dvigateli capacity and fuel type. For car
		// numbers with no case, the fields keep whatever the previous frame loaded.
		switch (Main.CarNumber)
		{
		// With no vehicle selected, all fuel-type objects are hidden. fuel, maxfuel and price keep
		// their last values.
		case 0:
			AI80.SetActive(false);
			AI92.SetActive(false);
			AI98.SetActive(false);
			AIDT.SetActive(false);
			break;
		case 1:
		case 8:
		case 9:
		case 10:
			fuel = Main.FuelIzh2715;
			maxfuel = Dvigateli.MaxfuelIzh;
			toplivo = Dvigateli.ToplivoIzh;
			// Maps the fuel type to its price and activates only the matching display object. The
			// same four-way switch repeats below for every vehicle group.
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 2:
		case 11:
		case 12:
		case 13:
			fuel = Main.FuelUaz;
			maxfuel = Dvigateli.MaxfuelUaz;
			toplivo = Dvigateli.ToplivoUaz;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 3:
			fuel = Main.FuelUazkomandos;
			maxfuel = Dvigateli.MaxfuelUazcomandos;
			toplivo = Dvigateli.ToplivoUazcomandos;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 4:
		case 14:
		case 15:
		case 16:
			fuel = Main.FuelGazel3302;
			maxfuel = Dvigateli.MaxfuelGazel;
			toplivo = Dvigateli.ToplivoGazel;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 5:
		case 17:
		case 18:
			fuel = Main.FuelGaz53;
			maxfuel = Dvigateli.MaxfuelGaz53;
			toplivo = Dvigateli.ToplivoGaz53;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 6:
		case 19:
		case 20:
			fuel = Main.FuelZil130;
			maxfuel = Dvigateli.MaxfuelZil;
			toplivo = Dvigateli.ToplivoZil;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 7:
		case 21:
		case 22:
			fuel = Main.FuelZil130b1;
			maxfuel = Dvigateli.MaxfuelZilb1;
			toplivo = Dvigateli.ToplivoZilb1;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 23:
		case 24:
		case 25:
		case 26:
		case 27:
			fuel = Main.FuelVIS500;
			maxfuel = Dvigateli.MaxfuelVIS500;
			toplivo = Dvigateli.ToplivoVIS500;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 28:
		case 29:
		case 30:
		case 31:
		case 32:
			fuel = Main.FuelVIS516;
			maxfuel = Dvigateli.MaxfuelVIS516;
			toplivo = Dvigateli.ToplivoVIS516;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 33:
		case 34:
		case 35:
		case 36:
		case 37:
		case 38:
			fuel = Main.FuelVIS504;
			maxfuel = Dvigateli.MaxfuelVIS504;
			toplivo = Dvigateli.ToplivoVIS504;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 39:
		case 40:
		case 41:
		case 42:
			fuel = Main.FuelVIS515;
			maxfuel = Dvigateli.MaxfuelVIS515;
			toplivo = Dvigateli.ToplivoVIS515;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 43:
			fuel = Main.Fuelclimber452;
			maxfuel = Dvigateli.Maxfuelclimber452;
			toplivo = Dvigateli.Toplivoclimber452;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 44:
			fuel = Main.FuelHarker322;
			maxfuel = Dvigateli.MaxfuelHarker322;
			toplivo = Dvigateli.ToplivoHarker322;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 45:
			fuel = Main.Fuelzac3201;
			maxfuel = Dvigateli.Maxfuelzac3201;
			toplivo = Dvigateli.Toplivozac3201;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 46:
			fuel = Main.FuelKzac685;
			maxfuel = Dvigateli.MaxfuelKzac685;
			toplivo = Dvigateli.ToplivoKzac685;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 47:
			fuel = Main.Fuelzac3205;
			maxfuel = Dvigateli.Maxfuelzac3205;
			toplivo = Dvigateli.Toplivozac3205;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 48:
			fuel = Main.Fuelliaz;
			maxfuel = Dvigateli.Maxfuelliaz;
			toplivo = Dvigateli.Toplivoliaz;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		case 49:
			fuel = Main.Fuelikarus;
			maxfuel = Dvigateli.Maxfuelikarus;
			toplivo = Dvigateli.Toplivoikarus;
			switch (toplivo)
			{
			case "AI80":
				price = Dvigateli.Pricetoplivo80;
				AI80.SetActive(true);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI92":
				price = Dvigateli.Pricetoplivo92;
				AI80.SetActive(false);
				AI92.SetActive(true);
				AI98.SetActive(false);
				AIDT.SetActive(false);
				break;
			case "AI98":
				price = Dvigateli.Pricetoplivo98;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(true);
				AIDT.SetActive(false);
				break;
			case "Dizel":
				price = Dvigateli.PricetoplivoDT;
				AI80.SetActive(false);
				AI92.SetActive(false);
				AI98.SetActive(false);
				AIDT.SetActive(true);
				break;
			}
			break;
		}
		// Dispenses at most one litre per frame, so the duration of a purchase in frames equals
		// the litres bought, rounded up.
		if (pokupaem)
		{
			// The test comes before the step, so a fractional remainder such as 0.5 still earns a
			// full litre and a full charge.
			if (targetfuel > 0f)
			{
				targetfuel -= 1f;
				fuel += 1f;
				litri++;
				// Price is truncated before being added, so a price of 45.9 charges 45 per litre,
				// both here and in Main.Money. The money balance is debited without any check
				// against what is available.
				dengi += (int)price;
				Main.Money -= (int)price;
			}
			else
			{
				pokupaem = false;
			}
		}
		// The target angle is the fill ratio times -102 degrees around Z. For example, fuel 30 of
		// maxfuel 60 gives -51 degrees. Quaternion.Lerp clamps its factor to 1, so the factor of 5
		// places the needle straight at the target each frame.
		fuelstrelka.transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0f, 0f, fuel / maxfuel * -102f), 5f);
		// Must run after dispensing and after loading fuel. Otherwise the added litre would be
		// lost when the next frame reloads fuel from Main.
		SetNewParams();
		// Texts are rebuilt every frame, so they reflect the counters immediately after CloseAZS
		// clears them.
		litritext.text = litri + "L";
		dengitext.text = dengi + "R";
	}

	/// <summary>
	/// Resets only the per-visit counters. A running purchase (pokupaem and targetfuel) is left
	/// untouched and keeps dispensing while Update runs.
	/// </summary>
	public void CloseAZS()
	{
		litri = 0;
		dengi = 0;
	}
}

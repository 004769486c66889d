/*
 * Drives the city menu screen by switching scene objects on and off with SetActive, keyed on the
 * lowercase city name in nameCity. Awake copies that name from Main.NameCity, and Start then shows
 * the matching city background and the language panel. Each Show method opens one panel (Zagruzka,
 * AvtoVokzal, Avtosalon, Garag, Avtoshk, AvtoServise or AZS) and, except ShowSpravka, hides the
 * current city's button panel; the matching Close method hides the panel again and reactivates
 * that city panel. Update copies Main.Money into the money label every frame. A nameCity outside
 * the six known names matches no case, so no city object is toggled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class BrinoCity : MonoBehaviour
{
	/// <summary>
	/// Background objects, one per city; Start activates only the one matching nameCity.
	/// </summary>
	[Header("города")]
	public GameObject Brinoback;
	public GameObject Hazarback;
	public GameObject Kobiback;
	public GameObject Yuganback;
	public GameObject Gornozavodskback;
	public GameObject Borovskback;


	/// <summary>
	/// Per-city panels holding that city's service buttons; the Show methods hide the current one
	/// and the Close methods turn it back on.
	/// </summary>
	[Header("города дочерние с кнопками")]
	public GameObject Brino;
	public GameObject Hazar;
	public GameObject Kobi;
	public GameObject Yugan;
	public GameObject Gornozavodsk;
	public GameObject Borovsk;

	/// <summary>
	/// Start-city images shown inside Zagruzka; ShowZagruzka enables the one for nameCity and
	/// CloseZagruzka turns all six off.
	/// </summary>
	[Header("изображения стартового города")]
	public GameObject BrinoStart;
	public GameObject HazarStart;
	public GameObject KobiStart;
	public GameObject YuganStart;
	public GameObject GornozavodskStart;
	public GameObject BorovskStart;

	/// <summary>
	/// Start-city images shown inside AvtoVokzal; ShowAvtoVokzal enables one and CloseAvtoVokzal
	/// turns all six off.
	/// </summary>
	[Header("изображения стартового города в автовокзале")]
	public GameObject BrinoStartAvt;
	public GameObject HazarStartAvt;
	public GameObject KobiStartAvt;
	public GameObject YuganStartAvt;
	public GameObject GornozavodskStartAvt;
	public GameObject BorovskStartAvt;

	/// <summary>
	/// Destination buttons in AvtoVokzal; which ones are visible depends on the start city, see
	/// ShowAvtoVokzal.
	/// </summary>
	[Header("кнопки финишей в атовокзале")]
	public GameObject BrinoFinish;
	public GameObject HazarFinish;
	public GameObject KobiFinish;
	public GameObject YuganFinish;
	public GameObject GornozavodskFinish;
	public GameObject BorovskFinish;


	/// <summary>
	/// Avtosalon, AvtoServise and Panelinfo each have an English and a Russian variant, chosen from
	/// Main.Language when the panel is opened.
	/// </summary>
	[Header("панели городских сервисов")]
	public GameObject Zagruzka;
	public GameObject Avtosalon;
	public GameObject AvtosalonRus;
	public GameObject Garag;
	public GameObject Avtoshk;
	public GameObject AvtoServise;
	public GameObject AvtoServiseRus;
	public GameObject AZS;
	public GameObject PanelinfoEng;
	public GameObject PanelinfoRus;
	public GameObject AvtoVokzal;

	/// <summary>
	/// After ChangeRus, ChangeEng, or Start with a recognised language, exactly one of these two
	/// panels is active.
	/// </summary>
	[Header("панели смены языка")]
	public GameObject rus;
	public GameObject eng;



	//manage city
	public string nameCity;
	
	//money
	public int money;
	private string carname;
	private int carnumber;
	/// <summary>
	/// Rewritten from Main.Money every frame by Update.
	/// </summary>
	public Text moneytext;

	//грузы
    [Header("кнопки грузов")]
    public GameObject gruz1;   
	/// <summary>
	/// gruz1 to gruz14 are split among cities by ShowZagruzka: 1 to 3 brino, 4 to 6 hazar, 7 and 8
	/// kobi, 9 to 12 yugan, 13 gornozavodsk, 14 borovsk.
	/// </summary>
	public GameObject gruz2;
	public GameObject gruz3;   
	public GameObject gruz4;
	public GameObject gruz5;   
	public GameObject gruz6;
	public GameObject gruz7;   
	public GameObject gruz8;
	public GameObject gruz9;   
	public GameObject gruz10;
	public GameObject gruz11;   
	public GameObject gruz12;
	public GameObject gruz13;   
	public GameObject gruz14;


	//выбор машины
	[Header("панель с кнопками выбор машины в гараже")]
	public GameObject Garagi;
	/// <summary>
	/// Reads the city once on load. ShowAvtoVokzal, ShowZagruzka and ShowGarag read Main.NameCity
	/// again; the other Show and Close methods use whatever value was last stored here.
	/// </summary>
	private void Awake()
	{
		nameCity=Main.NameCity;
	
		
	}
	
	public void QuitGame ()
	{
		Application.Quit();
		
	}
	/// <summary>
	/// Also writes Main.Language, which ShowSpravka, ShowAvtosalon and ShowAvtoservice read later
	/// to pick the Russian or English panel.
	/// </summary>
	public void ChangeRus()
	{
		
		eng.SetActive(false);
		rus.SetActive(true);
		Main.Language="rus";
	}
	public void ChangeEng()
	{
		
		eng.SetActive(true);
		rus.SetActive(false);
		Main.Language="eng";
	}
	
	
	/// <summary>
	/// Hides the station panel and all six finish buttons and start images, whichever city opened
	/// it, so the next ShowAvtoVokzal begins with none of them left on.
	/// </summary>
	public void CloseAvtoVokzal()
	{
		AvtoVokzal.SetActive(false);
		BrinoFinish.SetActive(false);
		HazarFinish.SetActive(false);
		KobiFinish.SetActive(false);
		YuganFinish.SetActive(false);
		GornozavodskFinish.SetActive(false);
		BorovskFinish.SetActive(false);
		
		BrinoStartAvt.SetActive(false);
		HazarStartAvt.SetActive(false);
		KobiStartAvt.SetActive(false);
		YuganStartAvt.SetActive(false);
		GornozavodskStartAvt.SetActive(false);
		BorovskStartAvt.SetActive(false);
		// If nameCity matches no case, the station closes and every city panel stays hidden.
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	/// <summary>
	/// Turns off all fourteen cargo buttons, not just the current city's subset, so buttons enabled
	/// for an earlier city never carry over to the next ShowZagruzka.
	/// </summary>
	public void CloseZagruzka()
	{
		Zagruzka.SetActive(false);
		gruz1.SetActive(false);
		gruz2.SetActive(false);
		gruz3.SetActive(false);
		gruz4.SetActive(false);
		gruz5.SetActive(false);
		gruz6.SetActive(false);
		gruz7.SetActive(false);
		gruz8.SetActive(false);
		gruz9.SetActive(false);
		gruz10.SetActive(false);
		gruz11.SetActive(false);
		gruz12.SetActive(false);
		gruz13.SetActive(false);
		gruz14.SetActive(false);
		
		BrinoStart.SetActive(false);
		HazarStart.SetActive(false);
		KobiStart.SetActive(false);
		YuganStart.SetActive(false);
		GornozavodskStart.SetActive(false);
		BorovskStart.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}

	}
	/// <summary>
	/// Both language variants are hidden, because either one may be open, depending on
	/// Main.Language when the showroom was shown.
	/// </summary>
	public void CloseAvtosalon()
	{
		Avtosalon.SetActive(false);
		AvtosalonRus.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	/// <summary>
	/// Only Garag is hidden; Garagi, which ShowGarag turned on, keeps its state.
	/// </summary>
	public void CloseGarag()
	{
		Garag.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	public void CloseAvtoshk()
	{
		Avtoshk.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	/// <summary>
	/// Hides both language variants for the same reason as CloseAvtosalon.
	/// </summary>
	public void CloseAvtoServise()
	{
		AvtoServise.SetActive(false);
		AvtoServiseRus.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	public void CloseAZS()
	{
		AZS.SetActive(false);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(true);
			break;
		case "hazar":
			Hazar.SetActive(true);
			break;
		case "kobi":
			Kobi.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(true);
			break;
		}
	}
	/// <summary>
	/// Re-reads the city from Main before switching. It then hides the city panel, shows that
	/// city's start image and enables a city-specific set of finish buttons. The city's own finish
	/// is always off.
	/// </summary>
	public void ShowAvtoVokzal()
	{
		AvtoVokzal.SetActive(true);
		nameCity = Main.NameCity;
		carnumber = Main.CarNumber;

		
		// Each case sets all six finish buttons explicitly, so the result does not depend on what
		// was active before. For example, from hazar the Brino, Kobi, Yugan and Gornozavodsk
		// finishes are on and Hazar and Borovsk are off; from borovsk only Yugan is on.
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			BrinoStartAvt.SetActive(true);
			
			BrinoFinish.SetActive(false);
			HazarFinish.SetActive(true);
			KobiFinish.SetActive(true);
			YuganFinish.SetActive(true);
			GornozavodskFinish.SetActive(true);
			BorovskFinish.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			HazarStartAvt.SetActive(true);
			
			BrinoFinish.SetActive(true);
			HazarFinish.SetActive(false);
			KobiFinish.SetActive(true);
			YuganFinish.SetActive(true);
			GornozavodskFinish.SetActive(true);
			BorovskFinish.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			KobiStartAvt.SetActive(true);
			
			BrinoFinish.SetActive(true);
			HazarFinish.SetActive(true);
			KobiFinish.SetActive(false);
			YuganFinish.SetActive(true);
			GornozavodskFinish.SetActive(true);
			BorovskFinish.SetActive(false);
			break;
		case "yugan":
			Yugan.SetActive(false);
			YuganStartAvt.SetActive(true);

			BrinoFinish.SetActive(true);
			HazarFinish.SetActive(true);
			KobiFinish.SetActive(true);
			YuganFinish.SetActive(false);
			GornozavodskFinish.SetActive(true);
			BorovskFinish.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			GornozavodskStartAvt.SetActive(true);
			
			
			BrinoFinish.SetActive(true);
			HazarFinish.SetActive(true);
			KobiFinish.SetActive(true);
			YuganFinish.SetActive(true);
			GornozavodskFinish.SetActive(false);
			BorovskFinish.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			BorovskStartAvt.SetActive(true);
			
			
			BrinoFinish.SetActive(false);
			HazarFinish.SetActive(false);
			KobiFinish.SetActive(false);
			YuganFinish.SetActive(true);
			GornozavodskFinish.SetActive(false);
			BorovskFinish.SetActive(false);
			break;
		}


	}
	/// <summary>
	/// Only ever turns cargo buttons on. It relies on CloseZagruzka having switched them all off,
	/// or buttons from a previous city would still be showing.
	/// </summary>
	public void ShowZagruzka()
	{
        Zagruzka.SetActive(true);
       
		nameCity = Main.NameCity;
		carnumber = Main.CarNumber;
        switch (nameCity)
        {
			case "brino":
			Brino.SetActive(false);
			BrinoStart.SetActive(true);
			
			gruz1.SetActive(true);
			gruz2.SetActive(true);
			gruz3.SetActive(true);
			break;
			case "hazar":
			Hazar.SetActive(false);
			HazarStart.SetActive(true);
			
			gruz4.SetActive(true);
			gruz5.SetActive(true);
			gruz6.SetActive(true);
			break;
			case "kobi":
			Kobi.SetActive(false);
			KobiStart.SetActive(true);
			
			gruz7.SetActive(true);
			gruz8.SetActive(true);
			break;
		case "yugan":
			Yugan.SetActive(false);
		YuganStart.SetActive(true);
			
			gruz9.SetActive(true);
			gruz10.SetActive(true);
			gruz11.SetActive(true);
			gruz12.SetActive(true);
			break;
			case "gornozavodsk":
		Gornozavodsk.SetActive(false);
		GornozavodskStart.SetActive(true);
			
			gruz13.SetActive(true);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			BorovskStart.SetActive(true);
			gruz14.SetActive(true);
			break;
		}
	}
	
	/// <summary>
	/// Any Main.Language other than exactly "eng", including null, selects the Russian panel.
	/// Unlike the other Show methods, it leaves the city panel visible.
	/// </summary>
	public void ShowSpravka()
	{
		if (Main.Language == "eng")
		{
			PanelinfoEng.SetActive(true);
			PanelinfoRus.SetActive(false);
		}
		else
		{
			PanelinfoEng.SetActive(false);
			PanelinfoRus.SetActive(true);
		}
		
		
	}
	
	/// <summary>
	/// Hides both variants and reactivates nothing, since ShowSpravka hid nothing.
	/// </summary>
	public void CloseSpravka()
	{
		PanelinfoRus.SetActive(false);
		PanelinfoEng.SetActive(false);
	}
	/// <summary>
	/// Uses nameCity as last stored, without re-reading Main.NameCity.
	/// </summary>
	public void ShowAvtosalon()
	{
		if (Main.Language == "eng")
		{
			Avtosalon.SetActive(true);
			AvtosalonRus.SetActive(false);
		}
		else 
		{
			AvtosalonRus.SetActive(true);
			Avtosalon.SetActive(false);
		}
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			break;
		case "yugan":
			
			Yugan.SetActive(false);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			break;
		}
		
	}
	/// <summary>
	/// Hides the city panel first and then activates Garagi, the car-choice button panel, alongside
	/// Garag.
	/// </summary>
	public void ShowGarag()
	{
		Garag.SetActive(true);
		nameCity = Main.NameCity;
		carnumber = Main.CarNumber;
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			break;
		case "yugan":
			Yugan.SetActive(false);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			break;
		}

		Garagi.SetActive(true);
	}
	public void ShowAZS()
	{
		AZS.SetActive(true);
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			break;
		case "yugan":
			Yugan.SetActive(false);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			break;
		}
	}
	/// <summary>
	/// As in ShowAvtosalon, any language other than "eng" selects the Russian variant.
	/// </summary>
	public void ShowAvtoservice()
	{
		if (Main.Language == "eng")
		{
			AvtoServise.SetActive(true);
			AvtoServiseRus.SetActive(false);
		}
		else
		{
			AvtoServiseRus.SetActive(true);
			AvtoServise.SetActive(false);
		}

		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			break;
		case "yugan":
			Yugan.SetActive(false);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			break;
		}
	}
	public void ShowAvtoshkola()
	{
		Avtoshk.SetActive(true);
		
		switch (nameCity)
		{
		case "brino":
			Brino.SetActive(false);
			break;
		case "hazar":
			Hazar.SetActive(false);
			break;
		case "kobi":
			Kobi.SetActive(false);
			break;
		case "yugan":
			Yugan.SetActive(false);
			break;
		case "gornozavodsk":
			Gornozavodsk.SetActive(false);
			break;
		case "borovsk":
			Borovsk.SetActive(false);
			break;
		}
	}
	

	// Use this for initialization
	void Start()
	{
		// Start runs after Awake, so nameCity is already set here. A Main.Language other than
		// "eng" or "rus" leaves both language panels as they were in the scene.
		carnumber = Main.CarNumber;
		AdMobBanner.BannerPokaz();
		
		switch (nameCity)
		{
		case "brino":
			Brinoback.SetActive(true);
			break;
		case "hazar":
			Hazarback.SetActive(true);
			break;
		case "kobi":
			Kobiback.SetActive(true);
			break;
		case "yugan":
			Yuganback.SetActive(true);
			break;
		case "gornozavodsk":
			Gornozavodskback.SetActive(true);
			break;
		case "borovsk":
			Borovskback.SetActive(true);
			break;
		}
		switch (Main.Language)
		{
		case "eng":
			eng.SetActive(true);
			rus.SetActive(false);
			break;
		case "rus":
			eng.SetActive(false);
			rus.SetActive(true);
			break;
		}
		
		
	}


	// Update is called once per frame
	void Update()
	{

		// Polls Main.Money rather than being notified, so a change made anywhere shows in the
		// label on the next frame.
		money = Main.Money;
		
		moneytext.text = money.ToString();

	}
}

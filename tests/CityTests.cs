/*
 * Drives the City scene through Game's helpers: each test sets the static game state it needs,
 * loads City, sends clicks and frames, and checks which plain objects are shown, what texts read
 * and how money and ownership changed. The expected prices follow from the asserts: car 1 costs
 * 10000 and car 2 costs 25000, selling refunds half the price, licence category 3 costs 15000, the
 * antiradar costs 10000, and at the fuel station petrol costs 11 a litre and diesel 12. Static
 * fields that Game's constructor does not reset, such as the ActiveCar flags and the licence
 * categories, are set by each test that reads them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CityTests : Game
{
	[Fact]
	public void Start_shows_the_city_its_language_and_the_money()
	{
		// Only the city, the language and the money change from Game's defaults, so each assert
		// can be tied to one of them.
		Main.NameCity = "kobi";
		Main.Language = "rus";
		Main.Money = 1234;
		Assert.Contains("scene City", Load("City"));
		// The checks are made after one frame has run.
		Run("frame");
		Assert.True(Active("Kobiback"));
		Assert.False(Active("Brinoback"));
		Assert.True(Active("rus"));
		Assert.False(Active("eng"));
		// The money shows as plain digits, with no unit after them.
		Assert.Equal("1234", Text("moneytext"));
	}

	[Fact]
	public void Language_is_switched_saved_and_opens_the_panels_of_that_language()
	{
		Load("City");
		// Each Show click is made after the language switch, so each one opens the panel of the
		// language that is active.
		Run("click BrinoCity.ChangeRus", "click BrinoCity.ShowSpravka", "click BrinoCity.ShowAvtosalon", "click BrinoCity.ShowAvtoservice");
		// The switch is also written to the saved preferences under "language".
		Assert.Equal("rus", PlayerPrefs.GetString("language"));
		Assert.True(Active("rus") && Active("PanelinfoRus") && Active("AvtosalonRus") && Active("AvtoServiseRus"));
		// The panel names with no suffix are the English versions.
		Assert.False(Active("eng") || Active("PanelinfoEng") || Active("Avtosalon") || Active("AvtoServise"));
		Run("click BrinoCity.ChangeEng", "click BrinoCity.ShowSpravka", "click BrinoCity.ShowAvtosalon", "click BrinoCity.ShowAvtoservice");
		Assert.Equal("eng", PlayerPrefs.GetString("language"));
		Assert.True(Active("eng") && Active("PanelinfoEng") && Active("Avtosalon") && Active("AvtoServise"));
		Assert.False(Active("rus") || Active("PanelinfoRus") || Active("AvtosalonRus") || Active("AvtoServiseRus"));
		Run("click BrinoCity.CloseSpravka");
		Assert.False(Active("PanelinfoEng"));
	}

	[Theory]
	[InlineData("ShowAvtoVokzal", "CloseAvtoVokzal", "AvtoVokzal")]
	[InlineData("ShowZagruzka", "CloseZagruzka", "Zagruzka")]
	[InlineData("ShowAvtosalon", "CloseAvtosalon", "Avtosalon")]
	[InlineData("ShowGarag", "CloseGarag", "Garag")]
	[InlineData("ShowAvtoshkola", "CloseAvtoshk", "Avtoshk")]
	[InlineData("ShowAvtoservice", "CloseAvtoServise", "AvtoServise")]
	[InlineData("ShowAZS", "CloseAZS", "AZS")]
	public void City_services_open_in_place_of_the_city_buttons(string show, string close, string panel)
	{
		// The city is set to hazar so that its own button panel, "Hazar", can be checked as it
		// hides and comes back.
		Main.NameCity = "hazar";
		Load("City");
		Run("click BrinoCity." + show);
		Assert.True(Active(panel));
		// An open service takes the place of the city's buttons.
		Assert.False(Active("Hazar"));
		Run("click BrinoCity." + close);
		Assert.False(Active(panel));
		// Closing the service brings the city's buttons back.
		Assert.True(Active("Hazar"));
	}

	[Fact]
	public void Cargo_loading_shows_the_cargo_of_the_current_city()
	{
		Main.NameCity = "yugan";
		Load("City");
		Run("click BrinoCity.ShowZagruzka");
		// Yugan's loading screen shows cargo 9 to 12: 9 and 12 are shown, while 1 and 13 on either
		// side of that range are not.
		Assert.True(Active("YuganStart") && Active("gruz9") && Active("gruz12"));
		Assert.False(Active("gruz1") || Active("gruz13"));
		Run("click BrinoCity.CloseZagruzka");
		Assert.False(Active("YuganStart") || Active("gruz9"));
		// The city changes without a reload, so ShowZagruzka reads the current city each time it
		// is clicked.
		Main.NameCity = "borovsk";
		Run("click BrinoCity.ShowZagruzka");
		Assert.True(Active("BorovskStart") && Active("gruz14"));
		Run("click BrinoCity.CloseZagruzka");
		Assert.False(Active("BorovskStart") || Active("gruz14"));
	}

	[Fact]
	public void Bus_station_closes_with_the_pictures_and_finishes_of_every_city()
	{
		Main.NameCity = "yugan";
		Load("City");
		Run("click BrinoCity.ShowAvtoVokzal");
		Assert.True(Active("YuganStartAvt") && Active("BorovskFinish"));
		Run("click BrinoCity.CloseAvtoVokzal");
		// Closing hides the start picture of the current city and the finish picture of another
		// city alike.
		Assert.False(Active("YuganStartAvt") || Active("BorovskFinish"));
		Main.NameCity = "borovsk";
		Run("click BrinoCity.ShowAvtoVokzal");
		Assert.True(Active("BorovskStartAvt"));
		Run("click BrinoCity.CloseAvtoVokzal");
		Assert.False(Active("BorovskStartAvt"));
		// After closing, the buttons of the city that is current now (Borovsk) are shown, not
		// those of the city the scene was loaded with.
		Assert.True(Active("Borovsk"));
	}

	[Fact]
	public void Car_dealer_sells_a_car_of_an_open_category()
	{
		// A value of 1 opens licence category B, which car 2 needs.
		Main.Bctg = 1;
		Main.Money = 30000;
		Main.ActiveCar2 = "false";
		Load("City");
		// The category panel is opened first, and Pcar1 is then checked to be hidden.
		Run("click Kupicar.CatBShow", "click Kupicar.ShowCar2");
		Assert.True(Active("Pcar2") && Active("BBuy"));
		Assert.False(Active("Pcar1"));
		Run("click Kupicar.BuyCar");
		// Car 2 costs 25000: 30000 - 25000 = 5000.
		Assert.Equal(5000, Main.Money);
		Assert.Equal("true", Main.ActiveCar2);
		Assert.True(Active("BBought"));
		Assert.False(Active("BBuy"));
		Run("click Kupicar.CloseAllpanelSalon");
		Assert.False(Active("Mashini") || Active("Pcar2"));
		// Closing the showroom returns to the category choice.
		Assert.True(Active("Vibor"));
		Main.Actg = 1;
		Main.ActiveCar1 = "false";
		Main.Money = 10000;
		// Car 1 costs exactly 10000, so buying it leaves 0: having exactly the price is enough.
		Run("click Kupicar.CatAShow", "click Kupicar.BuyCar");
		Assert.Equal(0, Main.Money);
		Assert.Equal("true", Main.ActiveCar1);
	}

	[Fact]
	public void Car_dealer_refuses_without_the_money_or_the_category()
	{
		Main.Bctg = 1;
		Main.Money = 1000;
		Main.ActiveCar2 = "false";
		Load("City");
		Run("click Kupicar.ShowCar2", "click Kupicar.BuyCar");
		// 1000 is below car 2's 25000, so the refusal panel shows, and both the money and the
		// ownership stay as they were.
		Assert.True(Active("PNotEnoughMoney"));
		Assert.Equal(1000, Main.Money);
		Assert.Equal("false", Main.ActiveCar2);
		Run("click Kupicar.CloseNotMoney");
		Assert.False(Active("PNotEnoughMoney"));
		// With category B closed again, the car shows the category notice in place of the buy
		// button.
		Main.Bctg = 0;
		Run("click Kupicar.CloseAllpanelSalon", "click Kupicar.ShowCar2");
		Assert.True(Active("OpnCategori"));
		Assert.False(Active("BBuy"));
	}

	[Fact]
	public void Garage_changes_the_car_and_shows_its_picture_and_trailers()
	{
		// Cars 1, 8, 10, 11 and 12 are owned and car 2 is not; the garage's pictures are checked
		// against these flags.
		Main.ActiveCar1 = "true";
		Main.ActiveCar2 = "false";
		Main.ActiveCar8 = "true";
		Main.ActiveCar10 = "true";
		Main.ActiveCar11 = "true";
		Main.ActiveCar12 = "true";
		Load("City");
		Run("frame");
		Assert.True(Active("Gcar1"));
		Assert.False(Active("Gcar2"));
		// ChangeCar makes a copy of the car's picture, named "Icar1(Clone)", and shows the
		// trailers that go with car 1.
		Run("click GarazhMenu.ChangeCar 1");
		Assert.Equal(1, Main.CarNumber);
		Assert.True(Active("Icar1(Clone)") && Active("Gcar8") && Active("Gcar10") && Active("SellButton"));
		Assert.False(Active("Gcar9"));
		Run("click GarazhMenu.ChangeCar 5");
		Assert.Equal(5, Main.CarNumber);
		Assert.True(Active("Icar5(Clone)") && Active("Gcar17") && Active("Gcar18"));
		// Choosing car 5 removes the picture of car 1 and hides car 1's trailers.
		Assert.False(Active("Icar1(Clone)") || Active("Gcar8"));
		Run("click GarazhMenu.DestroyCarClose");
		// DestroyCarClose removes the copied picture of the car.
		Assert.False(Active("Icar5(Clone)"));
	}

	[Fact]
	public void Selling_refunds_half_the_price_and_leaves_no_car()
	{
		Main.Money = 0;
		Main.ActiveCar1 = "true";
		Main.ActiveCar2 = "true";
		Load("City");
		// The frame after the sale lets the garage's shown objects catch up before they are
		// checked.
		Run("click GarazhMenu.ChangeCar 1", "click GarazhMenu.SellCar", "frame");
		// Selling car 1, which costs 10000, refunds 5000.
		Assert.Equal(10000 / 2, Main.Money);
		// After a sale no car is chosen: CarNumber is 0.
		Assert.Equal(0, Main.CarNumber);
		Assert.Equal("false", Main.ActiveCar1);
		Assert.False(Active("Gcar1") || Active("Icar1(Clone)"));
		Run("click GarazhMenu.ChangeCar 2", "click GarazhMenu.SellCar");
		// Selling car 2, which costs 25000, adds 12500, for 17500 in total.
		Assert.Equal(10000 / 2 + 25000 / 2, Main.Money);
		Assert.Equal("false", Main.ActiveCar2);
	}

	[Fact]
	public void Driving_school_sells_a_licence_category()
	{
		Main.Money = 20000;
		Main.Dctg = 0;
		Load("City");
		// Category 3 costs 15000: 20000 - 15000 = 5000, and Dctg becomes 1.
		Run("click Avtoshkola.BuyCategory 3", "frame");
		Assert.Equal(5000, Main.Money);
		Assert.Equal(1, Main.Dctg);
		Assert.True(Active("Dctgopen"));
		// The bought category shows as open, and both its buy button and "Cd" are hidden.
		Assert.False(Active("DctgBuy") || Active("Cd"));
	}

	[Fact]
	public void Driving_school_refuses_without_the_money()
	{
		// 4999 is one short of the price of category 0, so the purchase is refused and the buy
		// button stays.
		Main.Money = 4999;
		Main.Actg = 0;
		Load("City");
		Run("click Avtoshkola.BuyCategory 0", "frame");
		Assert.True(Active("NotEnoughMoneyC") && Active("ActgBuy"));
		Assert.Equal(4999, Main.Money);
		Assert.Equal(0, Main.Actg);
		Run("click Avtoshkola.Close");
		Assert.False(Active("NotEnoughMoneyC"));
	}

	[Fact]
	public void Bus_station_sells_the_ride_and_goes_to_the_road()
	{
		// Car 49 is a bus; the default city from Game's constructor is brino, so PlayHazar prices
		// the ride from brino to hazar.
		Main.CarNumber = 49;
		Load("City");
		Run("frame", "click AvtoVokzal.PlayHazar");
		// "cost" is read from the listing that "show AvtoVokzal" prints.
		Assert.Equal(12900, Figure("AvtoVokzal", "cost"));
		Assert.Equal("12900", Text("costText"));
		Assert.True(Active("PanelInfo") && Active("GoButton"));
		string output = Run("click AvtoVokzal.GoToLevel");
		// GoToLevel passes through the Loading scene to Road2.
		Assert.Contains("scene Loading\nscene Road2\n", output.Replace("\r", ""));
		// The fare is kept in Main.Cost, which is then paid when the bus arrives.
		Assert.Equal(12900, Main.Cost);
	}

	[Fact]
	public void Bus_fare_is_distance_times_load_on_its_own_road_and_only_for_buses()
	{
		Main.NameCity = "yugan";
		// Car 48 is another bus, so its fare is also priced here.
		Main.CarNumber = 48;
		Load("City");
		Run("frame", "click AvtoVokzal.PlayBorovsk");
		// The yugan to borovsk fare is 260 × 35 = 9100.
		Assert.Equal(260 * 35, Figure("AvtoVokzal", "cost"));
		Assert.Contains("scene Road21", Run("click AvtoVokzal.GoToLevel"));
		// Car 7 is not a bus, so after a reload it gets no go button.
		Main.CarNumber = 7;
		Load("City");
		Run("frame");
		Assert.False(Active("GoButton"));
	}

	[Fact]
	public void Fuel_station_fills_the_tank_a_litre_a_frame_at_its_fuel_price()
	{
		Main.Money = 1000;
		Main.FuelIzh2715 = 40;
		// A 45-litre tank with 40 in it takes 5 litres; the 10 frames are more than enough, and
		// filling stops at the cap.
		Dvigateli.MaxfuelIzh = 45;
		Load("City");
		Run("frame");
		Assert.True(Active("AI92"));
		Run("click Azsscript.Buytoplivo", "frame 10");
		Assert.Equal(45, Main.FuelIzh2715);
		// 5 litres at 11 each cost 55, which "dengitext" shows as "55R".
		Assert.Equal(1000 - 5 * 11, Main.Money);
		Assert.Equal("5L", Text("litritext"));
		Assert.Equal("55R", Text("dengitext"));
		Run("click Azsscript.CloseAZS", "frame");
		// Closing the station and running a frame resets the litre counter.
		Assert.Equal("0L", Text("litritext"));
	}

	[Fact]
	public void Diesel_is_sold_at_the_diesel_price()
	{
		// Car 49 takes diesel, and 299 of its tank is filled, so only one litre fits.
		Main.CarNumber = 49;
		Main.Money = 1000;
		Main.Fuelikarus = 299;
		Load("City");
		Run("frame", "click Azsscript.Buytoplivo", "frame 3");
		Assert.True(Active("AIDT"));
		// One litre of diesel costs 12.
		Assert.Equal(1000 - 12, Main.Money);
		Assert.Equal(300, Main.Fuelikarus);
	}

	[Fact]
	public void Service_station_sells_the_antiradar_and_new_parts()
	{
		Main.Money = 100000;
		Dvigateli.Antiradar = 0;
		Load("City");
		Run("click Sto.ShowMagazin");
		Assert.True(Active("PanelMagazina") && Active("BBuyAntiradar"));
		// The antiradar costs 10000: 100000 - 10000 = 90000.
		Run("click Sto.BuyAntiradar", "click Sto.CloseMagazin");
		Assert.Equal(90000, Main.Money);
		Assert.Equal(1, Dvigateli.Antiradar);
		Assert.False(Active("PanelMagazina"));
		Run("click Sto.ShowKol", "click Sto.ShowNkol 2");
		Assert.True(Active("NKol1") && Active("PKol2") && Active("BBuyKol"));
		Run("click Sto.BuyNewKol", "click Sto.CloseBuyKolPanel");
		// Wheel set 2 costs 3000 and sets MaxbrakeForce1 to 2250.
		Assert.Equal(2, Dvigateli.KolIzh);
		Assert.Equal(2250, Main.MaxbrakeForce1);
		Assert.False(Active("PanelBuyKol") || Active("NKol1"));
		// Tank 1 costs 1000 and raises MaxfuelIzh to 60.
		Run("click Sto.ShowBak", "click Sto.ShowNbak 1", "click Sto.BuyNewBak", "click Sto.CloseBuyBakPanel");
		Assert.Equal(60, Dvigateli.MaxfuelIzh);
		Assert.Equal(1, Dvigateli.BakIzh);
		Run("click Sto.ShowRes", "click Sto.ShowNres 1", "click Sto.BuyNewRes", "click Sto.CloseResBuyPanel");
		// Part 1 bought through ShowRes costs 1000 and sets CarryingIzh2715 to 0.8.
		Assert.Equal(0.8f, Main.CarryingIzh2715);
		Run("click Sto.ShowMotors", "click Sto.ShowNmot 2");
		Assert.True(Active("NMot3") && Active("PMot2"));
		Run("click Sto.BuyNewMotor", "click Sto.CloseBuyMotorPanel");
		Assert.Equal(2, Dvigateli.DvigIzh);
		Assert.Equal(900, Main.Maxacceleration1);
		// Motor 2 costs 7000; taken together the four parts cost 3000 + 1000 + 1000 + 7000 =
		// 12000.
		Assert.Equal(90000 - 3000 - 1000 - 1000 - 7000, Main.Money);
		Assert.False(Active("PanelBuyMotor"));
	}

	[Fact]
	public void Repairs_cost_by_the_wear_of_the_engine_and_by_the_pads()
	{
		Main.Money = 10000;
		// The engine is three quarters worn: (20000 - 5000) / 20000 = 0.75.
		Main.MotorResMax1 = 20000;
		Main.MotorResCurr1 = 5000;
		Main.KolodkiResCurr1 = 100;
		Dvigateli.DvigIzh = 2;
		Dvigateli.KolIzh = 0;
		Load("City");
		// The price is shown as soon as the scene loads: 0.75 × 7000 × 0.7 = 3675.
		Assert.Equal("3675R", Text("costmotorText"));
		Run("click Sto.RemontMotor");
		Assert.Equal(10000 - (int)(0.75f * 7000 * 0.7f), Main.Money);
		// The repair brings the engine back to its maximum.
		Assert.Equal(20000, Main.MotorResCurr1);
		Run("click Sto.RemontKolodki");
		// Replacing the pads costs 1000 on top of the engine's 3675.
		Assert.Equal(10000 - 3675 - 1000, Main.Money);
		Assert.Equal(Main.KolodkiResMax1, Main.KolodkiResCurr1);
	}

	[Fact]
	public void Help_opens_and_closes_its_panels()
	{
		Load("City");
		// Each help panel is opened and closed in turn, and Show and Close carry the panel's name.
		foreach (string panel in new[] { "Gazbreak", "Sell", "Fueling", "Dopzar", "Coupon", "Icon", "Pribors" })
		{
			Run("click Spravka.Show" + panel);
			Assert.True(Active(panel));
			Run("click Spravka.Close" + panel);
			Assert.False(Active(panel));
		}
	}

	[Fact]
	public void Cross_promotion_opens_the_store_page()
	{
		// At a counter of 10 the promotion panel shows when the scene loads.
		Main.i = 10;
		Load("City");
		Assert.True(Active("Rekl"));
		// Clicking the promotion prints an "open" line with the address of the store page.
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.Melvibex.NIVAJOEHILLRALLYFREE", Run("click Reklama.ClickReklama"));
		Run("click Reklama.CloseReklama");
		Assert.False(Active("Rekl"));
	}

	[Fact]
	public void Cross_promotion_shows_at_every_tenth_start()
	{
		Main.i = 1;
		// Capture never returns null, so the test before && always holds, and the count loads the
		// scene 20 times.
		int shown = Enumerable.Range(0, 20).Count(start => Load("City") != null && Active("Rekl"));
		// Starting from a counter of 1, 20 loads show the promotion twice, once in every ten
		// starts.
		Assert.Equal(2, shown);
	}
}

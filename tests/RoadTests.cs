/*
 * Drives the road scenes: the car is bus 49 with a full set of fuel, wear and power values, and
 * clicks, frames and trigger commands check how driving uses it up, what the warning lamps show,
 * and what arriving, speed cameras, roadside passengers, the SOS menu and map areas do. Every test
 * gets new values from the constructor, because the game keeps them in static fields. Clone finds
 * the copies that the scenes make of a prefab.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class RoadTests : Game
{
	public RoadTests()
	{
		// Each of the bus's values is set again before every test, so wear from an earlier test
		// does not carry over.
		Main.CarNumber = 49;
		Main.Fuelikarus = 300;
		Main.Kilometersikarus = 0;
		Main.MotorResCurrikarus = 25000;
		Main.KolodkiResCurrikarus = 3000;
		Main.Accelerationikarus = 900;
		Main.BrakeForceikarus = 1500;
		Dvigateli.Antiradar = 0;
	}

	static GameObject Clone(string name)
	{
		// Instantiate names each copy by adding "(Clone)" to the prefab's name; null when there is
		// no such copy.
		return GameObject.scene.Find(o => o.name == name + "(Clone)");
	}

	[Fact]
	public void Loading_goes_to_the_scene_of_its_build_index()
	{
		GameMenedjer.levelName = 22;
		Assert.Contains("scene Loading", Load("Loading"));
		// Index 22 loads Road22 on the next frame, and index 0 loads City.
		Assert.Contains("scene Road22", Run("frame"));
		Assert.True(Active("Antiradarsound"));
		GameMenedjer.levelName = 0;
		Load("Loading");
		Assert.Contains("scene City", Run("frame"));
	}

	[Fact]
	public void Driving_moves_the_car_and_wears_it()
	{
		Load("Road2");
		// 100 frames at 0.02 s each are two seconds with the accelerator held down.
		Run("click Movecar.Acceler", "frame 100");
		Assert.True(Figure("Movecar", "speed") > 0);
		Assert.True(Main.Kilometersikarus > 3);
		Assert.True(Main.Fuelikarus < 300);
		Assert.True(Main.MotorResCurrikarus < 25000);
		Assert.True(Main.KolodkiResCurrikarus < 3000);
		// The display shows the whole number of kilometres driven.
		Assert.Equal(((int)Main.Kilometersikarus).ToString(), Text("kmtext"));
		Assert.True(Clone("car").transform.position.x > 3.42f);
		Assert.NotEqual(Quaternion.identity.z, GameObject.scene.Find(o => o.name == "strelka").transform.rotation.z);
		Assert.False(Active("DFuel") || Active("OIL") || Active("DBrake"));
	}

	[Fact]
	public void Warning_lamps_light_below_their_limits_and_wear_weakens_the_car()
	{
		// The fuel, engine and pad values are each one under 60, 3000 and 1000, and the lamps
		// light up.
		Main.Fuelikarus = 59;
		Main.MotorResCurrikarus = 2999;
		Main.KolodkiResCurrikarus = 999;
		Load("Road2");
		Run("click Movecar.Acceler", "frame 100");
		Assert.True(Active("DFuel") && Active("OIL") && Active("DBrake"));
		Assert.True(Main.Accelerationikarus < 900);
		Assert.True(Main.BrakeForceikarus < 1500);
		Main.Fuelikarus = 61;
		Main.MotorResCurrikarus = 3100;
		Main.KolodkiResCurrikarus = 1100;
		Run("frame");
		// One frame with the values just above those limits puts all three lamps out again.
		Assert.False(Active("DFuel") || Active("OIL") || Active("DBrake"));
	}

	[Fact]
	public void Brake_stops_the_car()
	{
		Load("Road2");
		// Releasing the accelerator before braking lets the speed fall to 0 within the 200 frames.
		Run("click Movecar.Acceler", "frame 100", "click Movecar.Deacceler", "click Movecar.Braker", "frame 200");
		Assert.Equal(0, Figure("Movecar", "speed"));
		float x = Clone("car").transform.position.x;
		Run("click Movecar.DeBraker", "frame 10");
		// Releasing the brake with no accelerator held leaves the car where it is.
		Assert.Equal(x, Clone("car").transform.position.x);
	}

	[Fact]
	public void Arriving_pays_the_fare_and_returns_to_that_city()
	{
		Main.Money = 0;
		Main.Cost = 1000;
		Load("Road3");
		// Entering the "kobi" trigger pays the fare and goes through Loading to City, with kobi as
		// the current city.
		string output = Run("enter CarScript kobi").Replace("\r", "");
		Assert.Contains("scene Loading\nscene City\n", output);
		Assert.Equal("kobi", Main.NameCity);
		Assert.Equal(1000, Main.Money);
		Assert.True(Active("Kobiback"));
	}

	[Fact]
	public void Arriving_pays_only_once()
	{
		Main.Money = 0;
		Main.Cost = 1000;
		Load("Road3");
		MonoBehaviour car = Clone("car").GetComponent<CarScript>();
		// A city object is built here, tagged "kobi", so that the private trigger handler can be
		// called twice before the scene changes.
		GameObject city = new GameObject("kobi");
		city.tag = "kobi";
		MethodInfo enter = typeof(CarScript).GetMethod("OnTriggerEnter2D", BindingFlags.Instance | BindingFlags.NonPublic);
		enter.Invoke(car, new object[] { city.AddComponent(typeof(Collider2D)) });
		enter.Invoke(car, new object[] { city.AddComponent(typeof(Collider2D)) });
		// The scene that was asked for loads only with the frame, so the second call comes while
		// the car is still on the road.
		Assert.Contains("scene City", Run("frame"));
		Assert.Equal(1000, Main.Money);
	}

	[Fact]
	public void Antiradar_sounds_while_in_the_radar()
	{
		Dvigateli.Antiradar = 1;
		Load("Road1");
		Run("enter CarScript radar");
		// Playing sounds are listed by the name of their object.
		Assert.Contains("Antiradarsound", Listed("playing"));
		Run("exit CarScript radar");
		Assert.DoesNotContain("Antiradarsound", Listed("playing"));
		Dvigateli.Antiradar = 0;
		// Without the antiradar the radar area stays silent.
		Run("enter CarScript radar");
		Assert.DoesNotContain("Antiradarsound", Listed("playing"));
	}

	[Fact]
	public void Speed_camera_fines_a_fast_car_once()
	{
		Main.Money = 1000;
		Load("Road1");
		// 150 frames with the accelerator held take the car past the camera's limit, and the fine
		// is 500.
		Run("click Movecar.Acceler", "frame 150", "enter ShtrafScript player");
		Assert.Equal(500, Main.Money);
		Assert.Contains("Click audio", Listed("playing"));
		Assert.NotNull(Clone("Minusmoney"));
		Run("enter ShtrafScript player");
		Assert.Equal(500, Main.Money);
	}

	[Fact]
	public void Speed_camera_lets_a_car_at_49_pass()
	{
		Main.Money = 1000;
		Load("Road1");
		Run("click Movecar.Acceler");
		// The loop runs until the speed goes over 49; the car is driven past the camera at each
		// speed on the way, and never pays.
		while (Figure("Movecar", "speed") <= 49)
		{
			Run("enter ShtrafScript player");
			Assert.Equal(1000, Main.Money);
			Run("frame");
		}
	}

	[Fact]
	public void Roadside_passenger_pays_a_stopped_car()
	{
		Main.Money = 0;
		Load("Road5");
		// The single frame leaves the car at rest, under the passenger's speed of 5.
		Run("frame", "stay Spinoff player");
		Assert.True(Active("Spinoffpanel"));
		Run("click Spinoff.TakeMoney");
		// The passenger pays 500 and leaves a money popup.
		Assert.Equal(500, Main.Money);
		Assert.NotNull(Clone("Spinoffmoney"));
		Run("exit Spinoff player");
		Assert.False(Active("Spinoffpanel"));
	}

	[Fact]
	public void Roadside_passenger_waits_for_a_speed_under_5()
	{
		Load("Road5");
		// 20 frames of speed build up; then the accelerator is released so that only braking slows
		// the car.
		Run("click Movecar.Acceler", "frame 20", "click Movecar.Deacceler");
		Assert.True(Figure("Movecar", "speed") >= 5);
		Run("stay Spinoff player");
		Assert.False(Active("Spinoffpanel"));
		Run("click Movecar.Braker", "frame 100", "stay Spinoff player");
		Assert.True(Active("Spinoffpanel"));
	}

	[Fact]
	public void Sos_calls_the_fuel_or_service_station()
	{
		Main.Money = 5000;
		Load("Road1");
		Run("click Sosscript.OpenSospanel");
		Assert.True(Active("Sospanel"));
		Run("click Sosscript.OpenAZS");
		Assert.True(Active("AZS"));
		Assert.False(Active("Sospanel"));
		Run("click Sosscript.CloseAZS", "click Sosscript.OpenSospanel", "click Sosscript.OpenSTO");
		Assert.True(Active("Sto"));
		Assert.False(Active("AZS"));
		Assert.Equal(3000, Main.Money);
		// Opening and then closing the SOS panel leaves neither panel shown; the calls for fuel
		// and service together cost 2000.
		Run("click Sosscript.CloseSTO", "click Sosscript.OpenSospanel", "click Sosscript.CloseSospanel");
		Assert.False(Active("Sto") || Active("Sospanel"));
	}

	[Fact]
	public void Map_part_shows_while_the_player_is_in_its_area()
	{
		Load("Road1");
		Run("stay Optimizator player");
		Assert.True(Active("Karta"));
		Run("exit Optimizator player");
		Assert.False(Active("Karta"));
	}

	[Fact]
	public void Money_popup_floats_up_and_goes_after_5_seconds()
	{
		Load("Road1");
		// 10 + 230 frames at 0.02 s are 4.8 s, so the popup is still there, but higher than at
		// frame 10.
		Run("click Spinoff.TakeMoney", "frame 10");
		float y = Clone("Spinoffmoney").transform.position.y;
		Run("frame 230");
		Assert.True(Clone("Spinoffmoney").transform.position.y > y);
		// After 20 more frames, 5.2 s in all, the popup is gone.
		Run("frame 20");
		Assert.Null(Clone("Spinoffmoney"));
	}
}

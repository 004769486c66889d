/*
 * Drives a 2D vehicle built from wheel joints and keeps a camera following it, while tracking
 * odometer, fuel and wear values that are kept in Main. Awake reads Main.CarNumber, spawns the
 * matching car prefab at startpos and copies that model's stored figures into local fields. Start
 * then caches the spawned car's wheel joints and audio sources. The public button methods only set
 * two flags, and FixedUpdate does the work each physics step: it reloads the model's figures from
 * Main, charges distance, fuel and wear against the car's movement along x, updates gauges,
 * warnings and the camera, sets the rear motor from the flags and the slope, and writes the
 * figures back through SetNewParams. Because every step reads from Main and writes back to it,
 * Main holds the values between steps and these fields are a working copy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The component must sit on a GameObject that has a Camera, because FixedUpdate calls
/// GetComponent&lt;Camera&gt;() on it and moves its transform; the car itself is a separate
/// instance held in prefcarclon.
/// </summary>
public class Movecar : MonoBehaviour
{	
	/// <summary>
	/// Smoothing time passed to Vector3.SmoothDamp; larger values make the camera trail the car for
	/// longer before settling on its framing position.
	/// </summary>
	public float dampTime;
	/// <summary>
	/// Transform the camera frames; Awake replaces any Inspector value with the spawned car's
	/// transform, and the camera code is skipped while it is null.
	/// </summary>
	public Transform target;
	/// <summary>
	/// Model number copied from Main.CarNumber; it selects the prefab in Awake and the group of
	/// Main fields that FixedUpdate reloads. Only 1 to 49 are handled.
	/// </summary>
	public int carnumber;
		/// <summary>
		/// Label that FixedUpdate refreshes with Main.Money at the end of every physics step.
		/// </summary>
		public Text moneytext;

	/// <summary>
	/// Running velocity that SmoothDamp reads and updates through ref; it must persist between
	/// steps, or the camera motion would restart from rest on each call.
	/// </summary>
	private Vector3 velocity = Vector3.zero;
	/// <summary>
	/// Used only in the slope term 9.8 × π × (angleCar / 180) × 80, which works out to about 784
	/// per radian of tilt; at 10 degrees it is roughly 136.8.
	/// </summary>
	private float gravity = 9.8f;

	/// <summary>
	/// Filled in Start from the spawned car; index 0 is treated as the front wheel and index 1 as
	/// the rear, in the order GetComponents returns them.
	/// </summary>
	private WheelJoint2D[] wheelJoints;
	/// <summary>
	/// JointMotor2D is a struct, so frontWheel and backWheel are copies; edits to them reach the
	/// physics only when FixedUpdate assigns them back to the joints.
	/// </summary>
	private JointMotor2D frontWheel;
	private JointMotor2D backWheel;
	/// <summary>
	/// The car instance created in Awake; Start and FixedUpdate read its components and position,
	/// so it must exist before Start runs.
	/// </summary>
	private GameObject prefcarclon;
	/// <summary>
	/// One prefab slot per model number: Awake instantiates prefcarN for car number N, so each
	/// number that can be selected needs its slot assigned.
	/// </summary>
	public GameObject prefcar1;
	public GameObject prefcar2;
	public GameObject prefcar3;
	public GameObject prefcar4;
	public GameObject prefcar5;
	public GameObject prefcar6;
	public GameObject prefcar7;
	public GameObject prefcar8;
	public GameObject prefcar9;
	public GameObject prefcar10;
	public GameObject prefcar11;
	public GameObject prefcar12;
	public GameObject prefcar13;
	public GameObject prefcar14;
	public GameObject prefcar15;
	public GameObject prefcar16;
	public GameObject prefcar17;
	public GameObject prefcar18;
	public GameObject prefcar19;
	public GameObject prefcar20;
	public GameObject prefcar21;
	public GameObject prefcar22;
	public GameObject prefcar23;
	public GameObject prefcar24;
	public GameObject prefcar25;
	public GameObject prefcar26;
	public GameObject prefcar27;
	public GameObject prefcar28;
	public GameObject prefcar29;
	public GameObject prefcar30;
	public GameObject prefcar31;
	public GameObject prefcar32;
	public GameObject prefcar33;
	public GameObject prefcar34;
	public GameObject prefcar35;
	public GameObject prefcar36;
	public GameObject prefcar37;
	public GameObject prefcar38;
	public GameObject prefcar39;
	public GameObject prefcar40;
	public GameObject prefcar41;
	public GameObject prefcar42;
	public GameObject prefcar43;
	public GameObject prefcar44;
	public GameObject prefcar45;
	public GameObject prefcar46;
	public GameObject prefcar47;
	public GameObject prefcar48;
	public GameObject prefcar49;
	/// <summary>
	/// Odometer value; loaded from Main in Awake, never reloaded afterwards, increased in
	/// FixedUpdate by the distance moved and written back every step.
	/// </summary>
	public float kilometers;
	public float fuel;
	/// <summary>
	/// Multiplier on fuel use per distance; it grows as the engine resource wears and is reloaded
	/// from Main each step.
	/// </summary>
	public float damage;
	/// <summary>
	/// Passed as the minimum argument of Mathf.Clamp, so it bounds motorSpeed from below, shifted
	/// by twice the slope term; accelerating pushes motorSpeed down toward this bound.
	/// </summary>
	public float maxSpeed;
	/// <summary>
	/// Passed as the maximum argument of the Clamp calls; set only in Awake and never written back
	/// to Main.
	/// </summary>
	private float maxBackSpeed;
	public float acceleration;
	/// <summary>
	/// Rate used by the coasting branches when the accelerator is off or the fuel is gone; private,
	/// set only in Awake and never written back.
	/// </summary>
	private float deacceleration;
	public float brakeForce;
	public float angleCar;
	/// <summary>
	/// Engine resource: it shrinks with each unit of rightward distance, and below 3000 it starts
	/// cutting acceleration, raising damage and showing OIL. At 10 or less it is set to 0 and wear
	/// stops.
	/// </summary>
	public  float motorResCurr;
	/// <summary>
	/// Brake resource on the same scheme: below 1000, each rightward unit reduces brakeForce and
	/// DBrake is shown.
	/// </summary>
	public float kolodkiResCurr;
	/// <summary>
	/// Last car x position already charged for distance; FixedUpdate measures each step's movement
	/// against it and then moves it up to the car's current x.
	/// </summary>
	public Vector3 curpos;
	public float masscar;
	/// <summary>
	/// Spawn point for the car and the first value of curpos, so the first step measures movement
	/// from x = 3.42.
	/// </summary>
	public Vector3 startpos = new Vector3(3.42f, 10.77f, 0);
	/// <summary>
	/// Replaced in Start by the spawned car's AudioSources; element 0's pitch follows the rear
	/// motor speed.
	/// </summary>
	public AudioSource[] carSound;

	/// <summary>
	/// Whole-number odometer shown in kmtext; the cast truncates, so 12.9 shows as 12.
	/// </summary>
	public int kiloint;
	public Text kmtext;

	public int fuelint;
	/// <summary>
	/// Gauge value taken from the magnitude of the rear motor speed; it drives only the needle.
	/// </summary>
	public float speed;
	/// <summary>
	/// Full-tank figure from Dvigateli; it is the denominator for both the fuel needle and the
	/// low-fuel warning.
	/// </summary>
	public float maxfuel;
	/// <summary>
	/// Needle objects rotated about z each step: strelka by speed and fuelstrelka by the fuel
	/// fraction.
	/// </summary>
	public GameObject strelka;
	public GameObject fuelstrelka;

	/// <summary>
	/// Pedal flags set by the public methods below and read by FixedUpdate; when both are true, the
	/// brake takes priority.
	/// </summary>
	public bool accelclickedIs;
	public bool brakeclickedIs;

	/// <summary>
	/// Warning objects toggled each step: OIL by motorResCurr, DBrake by kolodkiResCurr and DFuel
	/// by the fuel fraction.
	/// </summary>
	public GameObject OIL;
	public GameObject DBrake;
	public GameObject DFuel;

	

	/// <summary>
	/// Awake runs before Start, so the car is spawned and target set by the time Start caches its
	/// joints. Each case instantiates its own prefab at startpos with no rotation, then copies one
	/// model group's figures. Several numbers share a group, so cars 1, 8, 9 and 10 all start from
	/// the same fuel, damage and distance. Main.CarNumber must be 1 to 49: there is no default
	/// case, so any other number spawns nothing and leaves prefcarclon null.
	/// </summary>
	public void Awake()
	{
		
		// Cached so FixedUpdate reloads from the same Main group every step.
		carnumber = Main.CarNumber;

		switch (carnumber)
		{
			case 1: 
				maxfuel = Dvigateli.MaxfuelIzh;
				// Keeping the returned instance in prefcarclon is what lets Start and FixedUpdate
				// reach the spawned car rather than the prefab asset.
				prefcarclon = Instantiate(prefcar1, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersIzh2715;
				fuel = Main.FuelIzh2715;
				damage = Main.DamageIzh2715;
				maxSpeed = Main.MaxSpeedIzh2715;
				maxBackSpeed = Main.MaxBackSpeedIzh2715;
				acceleration = Main.AccelerationIzh2715;
				deacceleration = Main.DeaccelerationIzh2715;
				brakeForce = Main.BrakeForceIzh2715;
				break;
			case 2: 
				maxfuel = Dvigateli.MaxfuelUaz;
				prefcarclon = Instantiate(prefcar2, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersUaz;
				fuel = Main.FuelUaz;
				damage = Main.DamageUaz;
				maxSpeed = Main.MaxSpeedUaz;
				maxBackSpeed = Main.MaxBackSpeedUaz;
				acceleration = Main.AccelerationUaz;
				deacceleration = Main.DeaccelerationUaz;
				brakeForce = Main.BrakeForceUaz;
				break;
			case 3: 
				maxfuel = Dvigateli.MaxfuelUazcomandos;
				prefcarclon = Instantiate(prefcar3, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersUazkomandos;
				fuel = Main.FuelUazkomandos;
				damage = Main.DamageUazkomandos;
				maxSpeed = Main.MaxSpeedUazkomandos;
				maxBackSpeed = Main.MaxBackSpeedUazkomandos;
				acceleration = Main.AccelerationUazkomandos;
				deacceleration = Main.DeaccelerationUazkomandos;
				brakeForce = Main.BrakeForceUazkomandos;
				break;
			case 4: 
				maxfuel = Dvigateli.MaxfuelGazel;
				prefcarclon = Instantiate(prefcar4, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGazel3302;
				fuel = Main.FuelGazel3302;
				damage = Main.DamageGazel3302;
				maxSpeed = Main.MaxSpeedGazel3302;
				maxBackSpeed = Main.MaxBackSpeedGazel3302;
				acceleration = Main.AccelerationGazel3302;
				deacceleration = Main.DeaccelerationGazel3302;
				brakeForce = Main.BrakeForceGazel3302;
				break;
			case 5: 
				maxfuel = Dvigateli.MaxfuelGaz53;
				prefcarclon = Instantiate(prefcar5, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGaz53;
				fuel = Main.FuelGaz53;
				damage = Main.DamageGaz53;
				maxSpeed = Main.MaxSpeedGaz53;
				maxBackSpeed = Main.MaxBackSpeedGaz53;
				acceleration = Main.AccelerationGaz53;
				deacceleration = Main.DeaccelerationGaz53;
				brakeForce = Main.BrakeForceGaz53;
				break;
			case 6: 
				maxfuel = Dvigateli.MaxfuelZil;
				prefcarclon = Instantiate(prefcar6, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130;
				fuel = Main.FuelZil130;
				damage = Main.DamageZil130;
				maxSpeed = Main.MaxSpeedZil130;
				maxBackSpeed = Main.MaxBackSpeedZil130;
				acceleration = Main.AccelerationZil130;
				deacceleration = Main.DeaccelerationZil130;
				brakeForce = Main.BrakeForceZil130;
				break;
			case 7: 
				maxfuel = Dvigateli.MaxfuelZilb1;
				prefcarclon = Instantiate(prefcar7, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130b1;
				fuel = Main.FuelZil130b1;
				damage = Main.DamageZil130b1;
				maxSpeed = Main.MaxSpeedZil130b1;
				maxBackSpeed = Main.MaxBackSpeedZil130b1;
				acceleration = Main.AccelerationZil130b1;
				deacceleration = Main.DeaccelerationZil130b1;
				brakeForce = Main.BrakeForceZil130b1;
				break;
			// Numbers 8 to 10 use their own prefabs, but they load the same Main values as number
			// 1 and, through SetNewParams, save into them too.
			case 8: 
				maxfuel = Dvigateli.MaxfuelIzh;
				prefcarclon = Instantiate(prefcar8, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersIzh2715;
				fuel = Main.FuelIzh2715;
				damage = Main.DamageIzh2715;
				maxSpeed = Main.MaxSpeedIzh2715;
				maxBackSpeed = Main.MaxBackSpeedIzh2715;
				acceleration = Main.AccelerationIzh2715;
				deacceleration = Main.DeaccelerationIzh2715;
				brakeForce = Main.BrakeForceIzh2715;
				break;
			case 9: 
				maxfuel = Dvigateli.MaxfuelIzh;
				prefcarclon = Instantiate(prefcar9, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersIzh2715;
				fuel = Main.FuelIzh2715;
				damage = Main.DamageIzh2715;
				maxSpeed = Main.MaxSpeedIzh2715;
				maxBackSpeed = Main.MaxBackSpeedIzh2715;
				acceleration = Main.AccelerationIzh2715;
				deacceleration = Main.DeaccelerationIzh2715;
				brakeForce = Main.BrakeForceIzh2715;
				break;
			case 10: 
				maxfuel = Dvigateli.MaxfuelIzh;
				prefcarclon = Instantiate(prefcar10, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersIzh2715;
				fuel = Main.FuelIzh2715;
				damage = Main.DamageIzh2715;
				maxSpeed = Main.MaxSpeedIzh2715;
				maxBackSpeed = Main.MaxBackSpeedIzh2715;
				acceleration = Main.AccelerationIzh2715;
				deacceleration = Main.DeaccelerationIzh2715;
				brakeForce = Main.BrakeForceIzh2715;
				break;
			case 11: 
				maxfuel = Dvigateli.MaxfuelUaz;
				prefcarclon = Instantiate(prefcar11, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersUaz;
				fuel = Main.FuelUaz;
				damage = Main.DamageUaz;
				maxSpeed = Main.MaxSpeedUaz;
				maxBackSpeed = Main.MaxBackSpeedUaz;
				acceleration = Main.AccelerationUaz;
				deacceleration = Main.DeaccelerationUaz;
				brakeForce = Main.BrakeForceUaz;
				break;
			case 12: 
				maxfuel = Dvigateli.MaxfuelUaz;
				prefcarclon = Instantiate(prefcar12, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersUaz;
				fuel = Main.FuelUaz;
				damage = Main.DamageUaz;
				maxSpeed = Main.MaxSpeedUaz;
				maxBackSpeed = Main.MaxBackSpeedUaz;
				acceleration = Main.AccelerationUaz;
				deacceleration = Main.DeaccelerationUaz;
				brakeForce = Main.BrakeForceUaz;
				break;
			case 13: 
				maxfuel = Dvigateli.MaxfuelUaz;
				prefcarclon = Instantiate(prefcar13, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersUaz;
				fuel = Main.FuelUaz;
				damage = Main.DamageUaz;
				maxSpeed = Main.MaxSpeedUaz;
				maxBackSpeed = Main.MaxBackSpeedUaz;
				acceleration = Main.AccelerationUaz;
				deacceleration = Main.DeaccelerationUaz;
				brakeForce = Main.BrakeForceUaz;
				break;
			case 14: 
				maxfuel = Dvigateli.MaxfuelGazel;
				prefcarclon = Instantiate(prefcar14, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGazel3302;
				fuel = Main.FuelGazel3302;
				damage = Main.DamageGazel3302;
				maxSpeed = Main.MaxSpeedGazel3302;
				maxBackSpeed = Main.MaxBackSpeedGazel3302;
				acceleration = Main.AccelerationGazel3302;
				deacceleration = Main.DeaccelerationGazel3302;
				brakeForce = Main.BrakeForceGazel3302;
				break;
			case 15: 
				maxfuel = Dvigateli.MaxfuelGazel;
				prefcarclon = Instantiate(prefcar15, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGazel3302;
				fuel = Main.FuelGazel3302;
				damage = Main.DamageGazel3302;
				maxSpeed = Main.MaxSpeedGazel3302;
				maxBackSpeed = Main.MaxBackSpeedGazel3302;
				acceleration = Main.AccelerationGazel3302;
				deacceleration = Main.DeaccelerationGazel3302;
				brakeForce = Main.BrakeForceGazel3302;
				break;
			case 16: 
				maxfuel = Dvigateli.MaxfuelGazel;
				prefcarclon = Instantiate(prefcar16, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGazel3302;
				fuel = Main.FuelGazel3302;
				damage = Main.DamageGazel3302;
				maxSpeed = Main.MaxSpeedGazel3302;
				maxBackSpeed = Main.MaxBackSpeedGazel3302;
				acceleration = Main.AccelerationGazel3302;
				deacceleration = Main.DeaccelerationGazel3302;
				brakeForce = Main.BrakeForceGazel3302;
				break;
			case 17: 
				maxfuel = Dvigateli.MaxfuelGaz53;
				prefcarclon = Instantiate(prefcar17, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGaz53;
				fuel = Main.FuelGaz53;
				damage = Main.DamageGaz53;
				maxSpeed = Main.MaxSpeedGaz53;
				maxBackSpeed = Main.MaxBackSpeedGaz53;
				acceleration = Main.AccelerationGaz53;
				deacceleration = Main.DeaccelerationGaz53;
				brakeForce = Main.BrakeForceGaz53;
				break;
			case 18: 
				maxfuel = Dvigateli.MaxfuelGaz53;
				prefcarclon = Instantiate(prefcar18, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersGaz53;
				fuel = Main.FuelGaz53;
				damage = Main.DamageGaz53;
				maxSpeed = Main.MaxSpeedGaz53;
				maxBackSpeed = Main.MaxBackSpeedGaz53;
				acceleration = Main.AccelerationGaz53;
				deacceleration = Main.DeaccelerationGaz53;
				brakeForce = Main.BrakeForceGaz53;
				break;
			case 19: 
				maxfuel = Dvigateli.MaxfuelZil;
				prefcarclon = Instantiate(prefcar19, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130;
				fuel = Main.FuelZil130;
				damage = Main.DamageZil130;
				maxSpeed = Main.MaxSpeedZil130;
				maxBackSpeed = Main.MaxBackSpeedZil130;
				acceleration = Main.AccelerationZil130;
				deacceleration = Main.DeaccelerationZil130;
				brakeForce = Main.BrakeForceZil130;
				break;
			case 20: 
				maxfuel = Dvigateli.MaxfuelZil;
				prefcarclon = Instantiate(prefcar20, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130;
				fuel = Main.FuelZil130;
				damage = Main.DamageZil130;
				maxSpeed = Main.MaxSpeedZil130;
				maxBackSpeed = Main.MaxBackSpeedZil130;
				acceleration = Main.AccelerationZil130;
				deacceleration = Main.DeaccelerationZil130;
				brakeForce = Main.BrakeForceZil130;
				break;
			case 21: 
				maxfuel = Dvigateli.MaxfuelZilb1;
				prefcarclon = Instantiate(prefcar21, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130b1;
				fuel = Main.FuelZil130b1;
				damage = Main.DamageZil130b1;
				maxSpeed = Main.MaxSpeedZil130b1;
				maxBackSpeed = Main.MaxBackSpeedZil130b1;
				acceleration = Main.AccelerationZil130b1;
				deacceleration = Main.DeaccelerationZil130b1;
				brakeForce = Main.BrakeForceZil130b1;
				break;
			case 22: 
				maxfuel = Dvigateli.MaxfuelZilb1;
				prefcarclon = Instantiate(prefcar22, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersZil130b1;
				fuel = Main.FuelZil130b1;
				damage = Main.DamageZil130b1;
				maxSpeed = Main.MaxSpeedZil130b1;
				maxBackSpeed = Main.MaxBackSpeedZil130b1;
				acceleration = Main.AccelerationZil130b1;
				deacceleration = Main.DeaccelerationZil130b1;
				brakeForce = Main.BrakeForceZil130b1;
				break;
			case 23: 
				// Numbers 23 to 27 all map to one group. These groupings must match the case lists
				// in SetNewParams and FixedUpdate, or a car would load from one group and save
				// into another.
				maxfuel = Dvigateli.MaxfuelVIS500;
				prefcarclon = Instantiate(prefcar23, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS500;
				fuel = Main.FuelVIS500;
				damage = Main.DamageVIS500;
				maxSpeed = Main.MaxSpeedVIS500;
				maxBackSpeed = Main.MaxBackSpeedVIS500;
				acceleration = Main.AccelerationVIS500;
				deacceleration = Main.DeaccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				break;
			case 24: 
				maxfuel = Dvigateli.MaxfuelVIS500;
				prefcarclon = Instantiate(prefcar24, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS500;
				fuel = Main.FuelVIS500;
				damage = Main.DamageVIS500;
				maxSpeed = Main.MaxSpeedVIS500;
				maxBackSpeed = Main.MaxBackSpeedVIS500;
				acceleration = Main.AccelerationVIS500;
				deacceleration = Main.DeaccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				break;
			case 25: 
				maxfuel = Dvigateli.MaxfuelVIS500;
				prefcarclon = Instantiate(prefcar25, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS500;
				fuel = Main.FuelVIS500;
				damage = Main.DamageVIS500;
				maxSpeed = Main.MaxSpeedVIS500;
				maxBackSpeed = Main.MaxBackSpeedVIS500;
				acceleration = Main.AccelerationVIS500;
				deacceleration = Main.DeaccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				break;
			case 26: 
				maxfuel = Dvigateli.MaxfuelVIS500;
				prefcarclon = Instantiate(prefcar26, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS500;
				fuel = Main.FuelVIS500;
				damage = Main.DamageVIS500;
				maxSpeed = Main.MaxSpeedVIS500;
				maxBackSpeed = Main.MaxBackSpeedVIS500;
				acceleration = Main.AccelerationVIS500;
				deacceleration = Main.DeaccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				break;
			case 27: 
				maxfuel = Dvigateli.MaxfuelVIS500;
				prefcarclon = Instantiate(prefcar27, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS500;
				fuel = Main.FuelVIS500;
				damage = Main.DamageVIS500;
				maxSpeed = Main.MaxSpeedVIS500;
				maxBackSpeed = Main.MaxBackSpeedVIS500;
				acceleration = Main.AccelerationVIS500;
				deacceleration = Main.DeaccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				break;
			case 28: 
				maxfuel = Dvigateli.MaxfuelVIS516;
				prefcarclon = Instantiate(prefcar28, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS516;
				fuel = Main.FuelVIS516;
				damage = Main.DamageVIS516;
				maxSpeed = Main.MaxSpeedVIS516;
				maxBackSpeed = Main.MaxBackSpeedVIS516;
				acceleration = Main.AccelerationVIS516;
				deacceleration = Main.DeaccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				break;
			case 29: 
				maxfuel = Dvigateli.MaxfuelVIS516;
				prefcarclon = Instantiate(prefcar29, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS516;
				fuel = Main.FuelVIS516;
				damage = Main.DamageVIS516;
				maxSpeed = Main.MaxSpeedVIS516;
				maxBackSpeed = Main.MaxBackSpeedVIS516;
				acceleration = Main.AccelerationVIS516;
				deacceleration = Main.DeaccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				break;
			case 30: 
				maxfuel = Dvigateli.MaxfuelVIS516;
				prefcarclon = Instantiate(prefcar30, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS516;
				fuel = Main.FuelVIS516;
				damage = Main.DamageVIS516;
				maxSpeed = Main.MaxSpeedVIS516;
				maxBackSpeed = Main.MaxBackSpeedVIS516;
				acceleration = Main.AccelerationVIS516;
				deacceleration = Main.DeaccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				break;
			case 31: 
				maxfuel = Dvigateli.MaxfuelVIS516;
				prefcarclon = Instantiate(prefcar31, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS516;
				fuel = Main.FuelVIS516;
				damage = Main.DamageVIS516;
				maxSpeed = Main.MaxSpeedVIS516;
				maxBackSpeed = Main.MaxBackSpeedVIS516;
				acceleration = Main.AccelerationVIS516;
				deacceleration = Main.DeaccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				break;
			case 32: 
				maxfuel = Dvigateli.MaxfuelVIS516;
				prefcarclon = Instantiate(prefcar32, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS516;
				fuel = Main.FuelVIS516;
				damage = Main.DamageVIS516;
				maxSpeed = Main.MaxSpeedVIS516;
				maxBackSpeed = Main.MaxBackSpeedVIS516;
				acceleration = Main.AccelerationVIS516;
				deacceleration = Main.DeaccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				break;
			case 33: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar33, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 34: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar34, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 35: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar35, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 36: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar36, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 37: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar37, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 38: 
				maxfuel = Dvigateli.MaxfuelVIS504;
				prefcarclon = Instantiate(prefcar38, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS504;
				fuel = Main.FuelVIS504;
				damage = Main.DamageVIS504;
				maxSpeed = Main.MaxSpeedVIS504;
				maxBackSpeed = Main.MaxBackSpeedVIS504;
				acceleration = Main.AccelerationVIS504;
				deacceleration = Main.DeaccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				break;
			case 39: 
				maxfuel = Dvigateli.MaxfuelVIS515;
				prefcarclon = Instantiate(prefcar39, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS515;
				fuel = Main.FuelVIS515;
				damage = Main.DamageVIS515;
				maxSpeed = Main.MaxSpeedVIS515;
				maxBackSpeed = Main.MaxBackSpeedVIS515;
				acceleration = Main.AccelerationVIS515;
				deacceleration = Main.DeaccelerationVIS515;
				brakeForce = Main.BrakeForceVIS515;
				break;
			case 40: 
				maxfuel = Dvigateli.MaxfuelVIS515;
				prefcarclon = Instantiate(prefcar40, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS515;
				fuel = Main.FuelVIS515;
				damage = Main.DamageVIS515;
				maxSpeed = Main.MaxSpeedVIS515;
				maxBackSpeed = Main.MaxBackSpeedVIS515;
				acceleration = Main.AccelerationVIS515;
				deacceleration = Main.DeaccelerationVIS515;
				brakeForce = Main.BrakeForceVIS515;
				break;
			case 41: 
				maxfuel = Dvigateli.MaxfuelVIS515;
				prefcarclon = Instantiate(prefcar41, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS515;
				fuel = Main.FuelVIS515;
				damage = Main.DamageVIS515;
				maxSpeed = Main.MaxSpeedVIS515;
				maxBackSpeed = Main.MaxBackSpeedVIS515;
				acceleration = Main.AccelerationVIS515;
				deacceleration = Main.DeaccelerationVIS515;
				brakeForce = Main.BrakeForceVIS515;
				break;
			case 42: 
				maxfuel = Dvigateli.MaxfuelVIS515;
				prefcarclon = Instantiate(prefcar42, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersVIS515;
				fuel = Main.FuelVIS515;
				damage = Main.DamageVIS515;
				maxSpeed = Main.MaxSpeedVIS515;
				maxBackSpeed = Main.MaxBackSpeedVIS515;
				acceleration = Main.AccelerationVIS515;
				deacceleration = Main.DeaccelerationVIS515;
				brakeForce = Main.BrakeForceVIS515;
				break;
			case 43: 
				maxfuel = Dvigateli.Maxfuelclimber452;
				prefcarclon = Instantiate(prefcar43, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.Kilometersclimber452;
				fuel = Main.Fuelclimber452;
				damage = Main.Damageclimber452;
				maxSpeed = Main.MaxSpeedclimber452;
				maxBackSpeed = Main.MaxBackSpeedclimber452;
				acceleration = Main.Accelerationclimber452;
				deacceleration = Main.Deaccelerationclimber452;
				brakeForce = Main.BrakeForceclimber452;
				break;
			case 44: 
				maxfuel = Dvigateli.MaxfuelHarker322;
				prefcarclon = Instantiate(prefcar44, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersHarker322;
				fuel = Main.FuelHarker322;
				damage = Main.DamageHarker322;
				maxSpeed = Main.MaxSpeedHarker322;
				maxBackSpeed = Main.MaxBackSpeedHarker322;
				acceleration = Main.AccelerationHarker322;
				deacceleration = Main.DeaccelerationHarker322;
				brakeForce = Main.BrakeForceHarker322;
				break;
			case 45: 
				maxfuel = Dvigateli.Maxfuelzac3201;
				prefcarclon = Instantiate(prefcar45, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.Kilometerszac3201;
				fuel = Main.Fuelzac3201;
				damage = Main.Damagezac3201;
				maxSpeed = Main.MaxSpeedzac3201;
				maxBackSpeed = Main.MaxBackSpeedzac3201;
				acceleration = Main.Accelerationzac3201;
				deacceleration = Main.Deaccelerationzac3201;
				brakeForce = Main.BrakeForcezac3201;
				break;
			case 46: 
				maxfuel = Dvigateli.MaxfuelKzac685;
				prefcarclon = Instantiate(prefcar46, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.KilometersKzac685;
				fuel = Main.FuelKzac685;
				damage = Main.DamageKzac685;
				maxSpeed = Main.MaxSpeedKzac685;
				maxBackSpeed = Main.MaxBackSpeedKzac685;
				acceleration = Main.AccelerationKzac685;
				deacceleration = Main.DeaccelerationKzac685;
				brakeForce = Main.BrakeForceKzac685;
				break;
			case 47: 
				maxfuel = Dvigateli.Maxfuelzac3205;
				prefcarclon = Instantiate(prefcar47, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.Kilometerszac3205;
				fuel = Main.Fuelzac3205;
				damage = Main.Damagezac3205;
				maxSpeed = Main.MaxSpeedzac3205;
				maxBackSpeed = Main.MaxBackSpeedzac3205;
				acceleration = Main.Accelerationzac3205;
				deacceleration = Main.Deaccelerationzac3205;
				brakeForce = Main.BrakeForcezac3205;
				break;
			case 48: 
				maxfuel = Dvigateli.Maxfuelliaz;
				prefcarclon = Instantiate(prefcar48, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.Kilometersliaz;
				fuel = Main.Fuelliaz;
				damage = Main.Damageliaz;
				maxSpeed = Main.MaxSpeedliaz;
				maxBackSpeed = Main.MaxBackSpeedliaz;
				acceleration = Main.Accelerationliaz;
				deacceleration = Main.Deaccelerationliaz;
				brakeForce = Main.BrakeForceliaz;
				break;
			case 49: 
				maxfuel = Dvigateli.Maxfuelikarus;
				prefcarclon = Instantiate(prefcar49, startpos, Quaternion.identity);
				target = prefcarclon.transform;
				kilometers = Main.Kilometersikarus;
				fuel = Main.Fuelikarus;
				damage = Main.Damageikarus;
				maxSpeed = Main.MaxSpeedikarus;
				maxBackSpeed = Main.MaxBackSpeedikarus;
				acceleration = Main.Accelerationikarus;
				deacceleration = Main.Deaccelerationikarus;
				brakeForce = Main.BrakeForceikarus;
				break;

		}
	}

    /// <summary>
    /// Runs after Awake, so prefcarclon is set. The spawned car needs at least two WheelJoint2D
    /// components, or the read at index 1 throws.
    /// </summary>
    private void Start()
    {
		wheelJoints = prefcarclon.GetComponents<WheelJoint2D>();
        // Reading motor yields a copy of the struct; FixedUpdate edits these copies and assigns
        // them back.
        backWheel = wheelJoints[1].motor;
        frontWheel = wheelJoints[0].motor;
		// Re-seeds the charged position so the first FixedUpdate measures from the spawn point
		// rather than from any Inspector value.
		curpos = startpos;
        carSound = prefcarclon.GetComponents<AudioSource>();
        
    }

    /// <summary>
    /// Only records that the accelerator is held; FixedUpdate applies it on the next physics step,
    /// and only while fuel is above 0 and the brake flag is clear.
    /// </summary>
    public void Acceler()
    {
       
        accelclickedIs = true;

    }
    /// <summary>
    /// Clearing the flag lets FixedUpdate's coasting branches take over on the next step.
    /// </summary>
    public void Deacceler()
    {

        accelclickedIs = false;
        
    }

    /// <summary>
    /// While this flag is true, FixedUpdate ignores the accelerator and only slows the rear motor
    /// toward zero.
    /// </summary>
    public void Braker()
    {

        brakeclickedIs = true;
    
    }

    /// <summary>
    /// Clearing the flag hands the rear motor back to the accelerator and coasting logic.
    /// </summary>
    public void DeBraker()
    {

        brakeclickedIs = false;
    }

	/// <summary>
	/// Copies the working figures back into the current model group's Main fields; FixedUpdate
	/// calls it at the end of each step, so Main ends every step with the latest values. Distance,
	/// fuel, both resources, brakeForce, acceleration and damage are saved; maxSpeed, maxBackSpeed
	/// and deacceleration are not.
	/// </summary>
	public void SetNewParams()
	{
		// Reads Main.CarNumber again instead of the cached carnumber, so the write goes to
		// whichever group Main names at call time; a number outside 1 to 49 writes nothing.
		carnumber = Main.CarNumber;
		switch (carnumber)
		{
			// Each case list gathers the numbers that share one record, matching the groups used
			// when loading in Awake and FixedUpdate.
			case 1:
			case 8:
			case 9:
			case 10:
				// Because the record is shared, driving any of cars 1, 8, 9 or 10 advances the
				// same distance and wear.
				Main.KilometersIzh2715 = kilometers;
				Main.FuelIzh2715 = fuel;
				Main.MotorResCurr1 = motorResCurr;
				Main.KolodkiResCurr1 = kolodkiResCurr;
				Main.BrakeForceIzh2715 = brakeForce;
				Main.AccelerationIzh2715 = acceleration;
				Main.DamageIzh2715 = damage;
				break;
			case 2:
			case 11:
			case 12:
			case 13:
				Main.KilometersUaz = kilometers;
				Main.FuelUaz = fuel;
				Main.MotorResCurr2 = motorResCurr;
				Main.KolodkiResCurr2 = kolodkiResCurr;
				Main.BrakeForceUaz = brakeForce;
				Main.AccelerationUaz = acceleration;
				Main.DamageUaz = damage;
				break;
			case 3:
				Main.KilometersUazkomandos = kilometers;
				Main.FuelUazkomandos = fuel;
				Main.MotorResCurr3 = motorResCurr;
				Main.KolodkiResCurr3 = kolodkiResCurr;
				Main.BrakeForceUazkomandos = brakeForce;
				Main.AccelerationUazkomandos = acceleration;
				Main.DamageUazkomandos = damage;
				break;
			case 4:
			case 14:
			case 15:
			case 16:
				Main.KilometersGazel3302 = kilometers;
				Main.FuelGazel3302 = fuel;
				Main.MotorResCurr4 = motorResCurr;
				Main.KolodkiResCurr4 = kolodkiResCurr;
				Main.BrakeForceGazel3302 = brakeForce;
				Main.AccelerationGazel3302 = acceleration;
				Main.DamageGazel3302 = damage;
				break;
			case 5:
			case 17:
			case 18:
				Main.KilometersGaz53 = kilometers;
				Main.FuelGaz53 = fuel;
				Main.MotorResCurr5 = motorResCurr;
				Main.KolodkiResCurr5 = kolodkiResCurr;
				Main.BrakeForceGaz53 = brakeForce;
				Main.AccelerationGaz53 = acceleration;
				Main.DamageGaz53 = damage;
				break;
			case 6:
			case 19:
			case 20:
				Main.KilometersZil130 = kilometers;
				Main.FuelZil130 = fuel;
				Main.MotorResCurr6 = motorResCurr;
				Main.KolodkiResCurr6 = kolodkiResCurr;
				Main.BrakeForceZil130 = brakeForce;
				Main.AccelerationZil130 = acceleration;
				Main.DamageZil130 = damage;
				break;
			case 7:
			case 21:
			case 22:
				Main.KilometersZil130b1 = kilometers;
				Main.FuelZil130b1 = fuel;
				Main.MotorResCurr7 = motorResCurr;
				Main.KolodkiResCurr7 = kolodkiResCurr;
				Main.BrakeForceZil130b1 = brakeForce;
				Main.AccelerationZil130b1 = acceleration;
				Main.DamageZil130b1 = damage;
				break;
			case 23:
			case 24:
			case 25:
			case 26:
			case 27:
				Main.KilometersVIS500 = kilometers;
				Main.FuelVIS500 = fuel;
				Main.MotorResCurrVIS500 = motorResCurr;
				Main.KolodkiResCurrVIS500 = kolodkiResCurr;
				Main.BrakeForceVIS500 = brakeForce;
				Main.AccelerationVIS500 = acceleration;
				Main.DamageVIS500 = damage;
				break;
			case 28:
			case 29:
			case 30:
			case 31:
			case 32:
				Main.KilometersVIS516 = kilometers;
				Main.FuelVIS516 = fuel;
				Main.MotorResCurrVIS516 = motorResCurr;
				Main.KolodkiResCurrVIS516 = kolodkiResCurr;
				Main.BrakeForceVIS516 = brakeForce;
				Main.AccelerationVIS516 = acceleration;
				Main.DamageVIS516 = damage;
				break;
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38:
				Main.KilometersVIS504 = kilometers;
				Main.FuelVIS504 = fuel;
				Main.MotorResCurrVIS504 = motorResCurr;
				Main.KolodkiResCurrVIS504 = kolodkiResCurr;
				Main.BrakeForceVIS504 = brakeForce;
				Main.AccelerationVIS504 = acceleration;
				Main.DamageVIS504 = damage;
				break;
			case 39:
			case 40:
			case 41:
			case 42:
				Main.KilometersVIS515 = kilometers;
				Main.FuelVIS515 = fuel;
				Main.MotorResCurrVIS515 = motorResCurr;
				Main.KolodkiResCurrVIS515 = kolodkiResCurr;
				Main.BrakeForceVIS515 = brakeForce;
				Main.AccelerationVIS515 = acceleration;
				Main.DamageVIS515 = damage;
				break;
			case 43:
				Main.Kilometersclimber452 = kilometers;
				Main.Fuelclimber452 = fuel;
				Main.MotorResCurrclimber452 = motorResCurr;
				Main.KolodkiResCurrclimber452 = kolodkiResCurr;
				Main.BrakeForceclimber452 = brakeForce;
				Main.Accelerationclimber452 = acceleration;
				Main.Damageclimber452 = damage;
				break;
			case 44:
				Main.KilometersHarker322 = kilometers;
				Main.FuelHarker322 = fuel;
				Main.MotorResCurrHarker322 = motorResCurr;
				Main.KolodkiResCurrHarker322 = kolodkiResCurr;
				Main.BrakeForceHarker322 = brakeForce;
				Main.AccelerationHarker322 = acceleration;
				Main.DamageHarker322 = damage;
				break;
			case 45:
				Main.Kilometerszac3201 = kilometers;
				Main.Fuelzac3201 = fuel;
				Main.MotorResCurrzac3201 = motorResCurr;
				Main.KolodkiResCurrzac3201 = kolodkiResCurr;
				Main.BrakeForcezac3201 = brakeForce;
				Main.Accelerationzac3201 = acceleration;
				Main.Damagezac3201 = damage;
				break;
			case 46:
				Main.KilometersKzac685 = kilometers;
				Main.FuelKzac685 = fuel;
				Main.MotorResCurrKzac685 = motorResCurr;
				Main.KolodkiResCurrKzac685 = kolodkiResCurr;
				Main.BrakeForceKzac685 = brakeForce;
				Main.AccelerationKzac685 = acceleration;
				Main.DamageKzac685 = damage;
				break;
			case 47:
				Main.Kilometerszac3205 = kilometers;
				Main.Fuelzac3205 = fuel;
				Main.MotorResCurrzac3205 = motorResCurr;
				Main.KolodkiResCurrzac3205 = kolodkiResCurr;
				Main.BrakeForcezac3205 = brakeForce;
				Main.Accelerationzac3205 = acceleration;
				Main.Damagezac3205 = damage;
				break;
			case 48:
				Main.Kilometersliaz = kilometers;
				Main.Fuelliaz = fuel;
				Main.MotorResCurrliaz = motorResCurr;
				Main.KolodkiResCurrliaz = kolodkiResCurr;
				Main.BrakeForceliaz = brakeForce;
				Main.Accelerationliaz = acceleration;
				Main.Damageliaz = damage;
				break;
			case 49:
				Main.Kilometersikarus = kilometers;
				Main.Fuelikarus = fuel;
				Main.MotorResCurrikarus = motorResCurr;
				Main.KolodkiResCurrikarus = kolodkiResCurr;
				Main.BrakeForceikarus = brakeForce;
				Main.Accelerationikarus = acceleration;
				Main.Damageikarus = damage;
				break;

		}
	}

	/// <summary>
	/// Runs once per physics step, and the order matters. Figures are reloaded from Main first, so
	/// any change to those Main values between steps is picked up. Distance and wear are charged
	/// next, then gauges, warnings and camera are updated. The rear motor is then computed from the
	/// flags, both motors are pushed to the joints, and SetNewParams saves everything last.
	/// </summary>
	void FixedUpdate()
	{
		// Copies the rear motor speed from the end of the last step before the rear is
		// recalculated, so the front wheel runs one step behind the rear.
		frontWheel.motorSpeed = backWheel.motorSpeed;
		

		// localEulerAngles.z comes back between 0 and 360; it is folded to a signed tilt further
		// down.
		angleCar = prefcarclon.transform.localEulerAngles.z;
		// Reloads the group's fuel, resources, acceleration, brakeForce and damage. kilometers is
		// not reloaded, so the local value is the one SetNewParams writes to Main.
		switch (carnumber)
		{
			case 1:
			case 8:
			case 9:
			case 10:
				fuel = Main.FuelIzh2715;
				motorResCurr = Main.MotorResCurr1;
				kolodkiResCurr = Main.KolodkiResCurr1;
				acceleration = Main.AccelerationIzh2715;
				brakeForce = Main.BrakeForceIzh2715;
				damage = Main.DamageIzh2715;
				break;
			case 2:
			case 11:
			case 12:
			case 13:
				fuel = Main.FuelUaz;
				motorResCurr = Main.MotorResCurr2;
				kolodkiResCurr = Main.KolodkiResCurr2;
				acceleration = Main.AccelerationUaz;
				brakeForce = Main.BrakeForceUaz;
				damage = Main.DamageUaz;
				break;
			case 3:
				fuel = Main.FuelUazkomandos;
				motorResCurr = Main.MotorResCurr3;
				kolodkiResCurr = Main.KolodkiResCurr3;
				acceleration = Main.AccelerationUazkomandos;
				brakeForce = Main.BrakeForceUazkomandos;
				damage = Main.DamageUazkomandos;
				break;
			case 4:
			case 14:
			case 15:
			case 16:
				fuel = Main.FuelGazel3302;
				motorResCurr = Main.MotorResCurr4;
				kolodkiResCurr = Main.KolodkiResCurr4;
				acceleration = Main.AccelerationGazel3302;
				brakeForce = Main.BrakeForceGazel3302;
				damage = Main.DamageGazel3302;
				break;
			case 5:
			case 17:
			case 18:
				fuel = Main.FuelGaz53;
				motorResCurr = Main.MotorResCurr5;
				kolodkiResCurr = Main.KolodkiResCurr5;
				acceleration = Main.AccelerationGaz53;
				brakeForce = Main.BrakeForceGaz53;
				damage = Main.DamageGaz53;
				break;
			case 6:
			case 19:
			case 20:
				fuel = Main.FuelZil130;
				motorResCurr = Main.MotorResCurr6;
				kolodkiResCurr = Main.KolodkiResCurr6;
				acceleration = Main.AccelerationZil130;
				brakeForce = Main.BrakeForceZil130;
				damage = Main.DamageZil130;
				break;
			case 7:
			case 21:
			case 22:
				fuel = Main.FuelZil130b1;
				motorResCurr = Main.MotorResCurr7;
				kolodkiResCurr = Main.KolodkiResCurr7;
				acceleration = Main.AccelerationZil130b1;
				brakeForce = Main.BrakeForceZil130b1;
				damage = Main.DamageZil130b1;
				break;
			case 23:
			case 24:
			case 25:
			case 26:
			case 27:
				fuel = Main.FuelVIS500;
				motorResCurr = Main.MotorResCurrVIS500;
				kolodkiResCurr = Main.KolodkiResCurrVIS500;
				acceleration = Main.AccelerationVIS500;
				brakeForce = Main.BrakeForceVIS500;
				damage = Main.DamageVIS500;
				break;
			case 28:
			case 29:
			case 30:
			case 31:
			case 32:
				fuel = Main.FuelVIS516;
				motorResCurr = Main.MotorResCurrVIS516;
				kolodkiResCurr = Main.KolodkiResCurrVIS516;
				acceleration = Main.AccelerationVIS516;
				brakeForce = Main.BrakeForceVIS516;
				damage = Main.DamageVIS516;
				break;
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38:
				fuel = Main.FuelVIS504;
				motorResCurr = Main.MotorResCurrVIS504;
				kolodkiResCurr = Main.KolodkiResCurrVIS504;
				acceleration = Main.AccelerationVIS504;
				brakeForce = Main.BrakeForceVIS504;
				damage = Main.DamageVIS504;
				break;
			case 39:
			case 40:
			case 41:
			case 42:
				fuel = Main.FuelVIS515;
				motorResCurr = Main.MotorResCurrVIS515;
				kolodkiResCurr = Main.KolodkiResCurrVIS515;
				acceleration = Main.AccelerationVIS515;
				brakeForce = Main.BrakeForceVIS515;
				damage = Main.DamageVIS515;
				break;
			case 43:
				fuel = Main.Fuelclimber452;
				motorResCurr = Main.MotorResCurrclimber452;
				kolodkiResCurr = Main.KolodkiResCurrclimber452;
				acceleration = Main.Accelerationclimber452;
				brakeForce = Main.BrakeForceclimber452;
				damage = Main.Damageclimber452;
				break;
			case 44:
				fuel = Main.FuelHarker322;
				motorResCurr = Main.MotorResCurrHarker322;
				kolodkiResCurr = Main.KolodkiResCurrHarker322;
				acceleration = Main.AccelerationHarker322;
				brakeForce = Main.BrakeForceHarker322;
				damage = Main.DamageHarker322;
				break;
			case 45:
				fuel = Main.Fuelzac3201;
				motorResCurr = Main.MotorResCurrzac3201;
				kolodkiResCurr = Main.KolodkiResCurrzac3201;
				acceleration = Main.Accelerationzac3201;
				brakeForce = Main.BrakeForcezac3201;
				damage = Main.Damagezac3201;
				break;
			case 46:
				fuel = Main.FuelKzac685;
				motorResCurr = Main.MotorResCurrKzac685;
				kolodkiResCurr = Main.KolodkiResCurrKzac685;
				acceleration = Main.AccelerationKzac685;
				brakeForce = Main.BrakeForceKzac685;
				damage = Main.DamageKzac685;
				break;
			case 47:
				fuel = Main.Fuelzac3205;
				motorResCurr = Main.MotorResCurrzac3205;
				kolodkiResCurr = Main.KolodkiResCurrzac3205;
				acceleration = Main.Accelerationzac3205;
				brakeForce = Main.BrakeForcezac3205;
				damage = Main.Damagezac3205;
				break;
			case 48:
				fuel = Main.Fuelliaz;
				motorResCurr = Main.MotorResCurrliaz;
				kolodkiResCurr = Main.KolodkiResCurrliaz;
				acceleration = Main.Accelerationliaz;
				brakeForce = Main.BrakeForceliaz;
				damage = Main.Damageliaz;
				break;
			case 49:
				fuel = Main.Fuelikarus;
				motorResCurr = Main.MotorResCurrikarus;
				kolodkiResCurr = Main.KolodkiResCurrikarus;
				acceleration = Main.Accelerationikarus;
				brakeForce = Main.BrakeForceikarus;
				damage = Main.Damageikarus;
				break;
		}


		// Folds 180 to 360 into -180 to 0, so the tilt is signed: 350 becomes -10, while 10 stays
		// 10. The sign of the slope term in the motor formulas depends on this.
		if (angleCar >= 180f)
		{
			angleCar = angleCar - 360f;

		}

		// Rightward movement (x increasing) charges distance, fuel and wear. Anything else,
		// including exactly no movement, takes the else branch, where the difference is 0 or
		// reversed.
		if (curpos.x < prefcarclon.transform.position.x)
		{
			// Distance is the world x difference divided by 3.807, so moving 7.614 units adds 2 to
			// kilometers.
			kilometers += (prefcarclon.transform.position.x - curpos.x) / 3.807f;

			if (fuel > 0f)
			{
				// Fuel falls by distance / 100 × damage, so damage acts as consumption per 100
				// distance units: 2 units at damage 10 uses 0.2. Once fuel is no longer above 0,
				// the else branch pins it at 0.
				fuel -= (prefcarclon.transform.position.x - curpos.x) / 3.807f / 100f * damage;
			}
			else
			{
				fuel = 0f;
			}

			// Engine wear is charged only while the resource is above 10.
			if (motorResCurr > 10f)
			{
				motorResCurr -= (prefcarclon.transform.position.x - curpos.x) / 3.807f;
				if (motorResCurr < 3000f)
				{
					// Below 3000, each distance unit removes 0.8/3000 of the current acceleration,
					// so 1 unit at acceleration 600 removes 0.16. Because the cut is proportional
					// to the current value, acceleration shrinks toward 0 rather than crossing it.
					acceleration += -(prefcarclon.transform.position.x - curpos.x) / 3.807f * 0.8f * acceleration / 3000f;
					// Damage rises by 0.5/3000 of itself per unit: at damage 10, one unit adds
					// about 0.0017, which makes later fuel use slightly higher.
					damage += (prefcarclon.transform.position.x - curpos.x) / 3.807f * 0.5f * damage / 3000f;
				}

			}
			else
			{
				// Zeroing also keeps the resource out of the wear branch from then on, so
				// acceleration and damage stop changing from wear.
				motorResCurr = 0f;
			}

			if (kolodkiResCurr > 10f)
			{
				kolodkiResCurr -= (prefcarclon.transform.position.x - curpos.x) / 3.807f;
				if (kolodkiResCurr < 1000f)
				{
					// Below 1000, brakeForce loses 0.8/1000 of itself per unit: 1 unit at
					// brakeForce 500 removes 0.4.
					brakeForce -= (prefcarclon.transform.position.x - curpos.x) / 3.807f * brakeForce * 0.8f / 1000f;
				}

			}
			else
			{
				kolodkiResCurr = 0f;
			}
			// Advancing curpos after charging means each stretch of road is counted once.
			curpos.x = prefcarclon.transform.position.x;
		}
		else
		{
			// Leftward movement still adds to kilometers, since the negated difference is
			// positive; no engine or brake wear is charged in this branch.
			kilometers += -(prefcarclon.transform.position.x - curpos.x) / 3.807f;
			curpos.x = prefcarclon.transform.position.x;
			if (fuel > 0f)
			{
				fuel -= -(prefcarclon.transform.position.x - curpos.x) / 3.807f / 100f * damage;
			}
			else
			{
				fuel = 0f;
			}
		}

		kiloint = (int)kilometers;
		kmtext.text = kiloint.ToString();
		// speed is the absolute rear motor speed divided by 38.07, so a motorSpeed of -761.4 gives
		// 20.
		if (backWheel.motorSpeed < 0f)
		{
			speed = -backWheel.motorSpeed / 38.07f;
		}
		else
		{
			speed = backWheel.motorSpeed / 38.07f;
		}
		// Quaternion.Lerp clamps t to 1, so t = 5 sets the needle straight to the target rotation.
		// The target z angle is speed / -0.4363, so speed 20 turns the needle to about -45.8
		// degrees.
		strelka.transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0f, 0f, speed / -0.4363f), 5f);
		// The fuel needle turns -102 degrees at a full tank and 0 when empty, so half a tank gives
		// -51.
		fuelstrelka.transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0f, 0f, fuel / maxfuel * -102f), 5f);

		// The warning shows below 20 percent: 50 of 300 is about 0.17, which turns DFuel on. With
		// maxfuel at 0 and fuel at 0 or above, the division gives NaN or infinity, both of which
		// fail the test and hide the warning.
		if (fuel / maxfuel < 0.2f)
		{
			DFuel.SetActive(true);
			
		}
		else
		{
			DFuel.SetActive(false);
		}

		// Uses the same 3000 threshold as the wear code, so OIL is shown from the point where
		// acceleration starts to decay.
		if (motorResCurr < 3000f)
		{
			OIL.SetActive(true);
		}
		else
		{
			OIL.SetActive(false);
		}

		// Uses the same 1000 threshold as the brakeForce decay.
		if (kolodkiResCurr < 1000f)
		{
			DBrake.SetActive(true);
		}
		else
		{
			DBrake.SetActive(false);
		}

		// Unity's object test is false for a null or destroyed target, which skips the camera
		// move.
		if (target)
        {
            // Only the target's viewport z is used: it gives the depth at which the next line
            // converts a viewport point back to world space.
            Vector3 point = GetComponent<Camera>().WorldToViewportPoint(target.position);
            // delta is the world offset from the point 45 percent across and 45 percent up the
            // view, at the car's depth, to the car; adding it to the camera position places the
            // car on that spot of the screen.
            Vector3 delta = target.position - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.45f, 0.45f, point.z));
            Vector3 destination = transform.position + delta;
            // SmoothDamp eases toward that position over about dampTime, carrying velocity from
            // step to step.
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
        }

        // Brake overrides everything. Without the brake, fuel above 0 lets the accelerator act;
        // otherwise the car coasts under deacceleration and the slope.
        if (!brakeclickedIs)
        {
			if (fuel > 0f)
			{
				if (accelclickedIs)
				{
					 // Accelerating lowers motorSpeed by (acceleration - slope term) × deltaTime.
					 // With acceleration 600 on a 10 degree tilt and Unity's default 0.02 fixed
					 // step, that is (600 - 136.8) × 0.02, about 9.3 per step. The lower bound is
					 // maxSpeed shifted by twice the slope term; the upper bound is maxBackSpeed.
					 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (acceleration - gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, maxSpeed+ gravity * Mathf.PI * (angleCar / 180f) * 80f*2, maxBackSpeed);

				}
				else if (backWheel.motorSpeed < 0f)
				{
					 // Coasting while motorSpeed is negative: the slope term is 2.5 times stronger
					 // than under the accelerator, about 342 at 10 degrees. The upper bound of 0
					 // keeps this step from carrying the speed past zero.
					 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, maxSpeed + gravity * Mathf.PI * (angleCar / 180f) * 80f * 2, 0);

				}
				else if (backWheel.motorSpeed > 0f)
				{
					 // Mirror case for positive motorSpeed: the lower bound of 0 stops it crossing
					 // into negative, and maxBackSpeed caps it.
					 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (-deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, 0, maxBackSpeed);

				}
				else if (angleCar < 0f)
				{
					 // At exactly zero speed, the sign of the tilt picks the side: a negative
					 // angleCar uses the negative-side formula and bounds, and any other angle
					 // uses the positive-side ones.
					 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, maxSpeed + gravity * Mathf.PI * (angleCar / 180f) * 80f * 2, 0);

				}
				else
				{
					backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (-deacceleration - 2.5f *gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, 0, maxBackSpeed);

				}
			}
            else
            {
				// With no fuel, the accelerator flag is ignored and the same four coasting cases
				// apply, so the car can only roll.
				if (backWheel.motorSpeed < 0f)
				{
					backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, maxSpeed + gravity * Mathf.PI * (angleCar / 180f) * 80f * 2, 0);

				}
				else if (backWheel.motorSpeed > 0f)
				{
					backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (-deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, 0, maxBackSpeed);

				}
				else if (angleCar < 0f)
				{
					backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, maxSpeed + gravity * Mathf.PI * (angleCar / 180f) * 80f * 2, 0);

				}
				else
				{
					backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - (-deacceleration - 2.5f * gravity * Mathf.PI * (angleCar / 180f) * 80f) * Time.deltaTime, 0, maxBackSpeed);

				}
			}
		}
        else
        {
			// Braking moves motorSpeed toward zero by brakeForce × deltaTime and the clamp stops
			// it at 0: at brakeForce 500 and a 0.02 step, 300 becomes 290. A speed of exactly 0 is
			// left unchanged.
			if (backWheel.motorSpeed > 0f)
			{
				 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed - brakeForce * Time.deltaTime, 0, maxBackSpeed);
			}
			else if (backWheel.motorSpeed < 0f)
			{
				 // Negative speeds rise toward 0 in the same way, so -300 becomes -290; the lower
				 // bound here is maxSpeed without the slope shift.
				 backWheel.motorSpeed = Mathf.Clamp(backWheel.motorSpeed + brakeForce * Time.deltaTime, maxSpeed, 0);
			}
		}
        
		
        // Writing the struct copies back is what applies this step's speeds to the physics;
        // without these assignments, the joints would keep their previous motors.
        wheelJoints[1].motor = backWheel;
        wheelJoints[0].motor = frontWheel;
        // Engine pitch follows negative motorSpeed: -1400 gives 1 and -2800 gives 2, while zero or
        // positive speeds sit at the 0.5 floor.
        carSound[0].pitch = Mathf.Clamp(-(backWheel.motorSpeed / 1400), 0.5f, 5f);

		// Saving last makes the distance and wear charged above visible to any reader of Main and
		// to the reload at the top of the next step.
		SetNewParams();

		// Refreshes the money label each step from Main.Money.
		moneytext.text = Main.Money.ToString();
	}
}

/*
 * Runs the shop and repair screen for the car whose number is in Main.CarNumber. It copies that
 * car's stored stats from static fields on Main and Dvigateli into its own fields. From there the
 * player can buy brake pads, fuel tanks, springs, engines and an antiradar, and pay for engine and
 * pad repair. Each part follows one path: a Show method turns on the option buttons for the car's
 * group, a ShowN method records the picked tier, and a BuyNew or Remont method charges Main.Money
 * and changes the local stats. SetSTO then writes those stats back to the car's static fields, and
 * Updater reloads them and rewrites the labels. SetSTO must run before Updater, or the old stored
 * values overwrite the purchase.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Every public GameObject and Text field is used with SetActive or text without a null check, so
/// each must be assigned in the Inspector. The public void methods take no argument or one int,
/// which is the shape a UI button's click handler can call.
/// </summary>
public class Sto : MonoBehaviour {

    /// <summary>
    /// Copy of Main.CarNumber, refreshed at the start of every Updater call. The shop switches and
    /// SetSTO branch on it. Several numbers share one case, for example 1, 8, 9 and 10. Zero, or
    /// any number above 49, matches no case that loads or stores data.
    /// </summary>
    public int carnumber;

    /// <summary>
    /// Engine id picked in ShowNmot; it equals the clicked button number, 1 to 33. BuyNewMotor
    /// copies it into dvig and uses it as the key of its price and stats table.
    /// </summary>
    public int i;
    /// <summary>
    /// Spring tier picked in ShowNres: 1 for an odd button number, 2 for an even one. BuyNewRes
    /// copies it into res.
    /// </summary>
    public int r;
    /// <summary>
    /// Fuel tank tier picked in ShowNbak: 1 for an odd button number, 2 for an even one. BuyNewBak
    /// copies it into bak.
    /// </summary>
    public int b;
    /// <summary>
    /// Brake pad tier picked in ShowNkol: 1 for an odd button number, 2 for an even one. BuyNewKol
    /// copies it into kol. None of the close methods reset it, so it keeps the last pick.
    /// </summary>
    public int k;
	//приходящие из Main значения
	public float motorResCurr;
	/// <summary>
	/// Remaining pad life, shown by Updater with a km suffix. BuyNewKol and RemontKolodki reset it
	/// to kolodkiResMax.
	/// </summary>
	public float kolodkiResCurr;

	//то что уходит в main(это все значения)
	public float fuel;
	/// <summary>
	/// Load value that BuyNewRes sets directly, with no separate maximum field. The shown tables
	/// use values from 0.8 to 19.5.
	/// </summary>
	public float carrying;
	/// <summary>
	/// Set only by BuyNewMotor from its per-engine table. SetSTO stores it unchanged, and nothing
	/// in this class reads it for a calculation. Every value in the shown table is negative.
	/// </summary>
	public float maxspeed;
	/// <summary>
	/// Current acceleration. BuyNewMotor and RemontMotor both reset it to maxacceleration.
	/// </summary>
	public float acceleration;
	/// <summary>
	/// Current brake force. BuyNewKol and RemontKolodki both reset it to maxbrakeForce.
	/// </summary>
	public float brakeForce;
	/// <summary>
	/// Current damage value. BuyNewMotor and RemontMotor both reset it to maxdamage.
	/// </summary>
	public float damage;
	/// <summary>
	/// Divisor of the wear fraction that RemontMotor charges by and that Updater uses for the price
	/// label. A new engine sets it to between 18000 and 35000.
	/// </summary>
	public float motorResMax;
	/// <summary>
	/// Full pad life: 4000 for tier 1 pads and 5000 for tier 2 pads in every car group.
	/// </summary>
	public float kolodkiResMax;

	//max параметры авто
	public float maxfuel;
	/// <summary>
	/// Target value that RemontMotor restores acceleration to; only BuyNewMotor changes it.
	/// </summary>
	public float maxacceleration;
	/// <summary>
	/// Target value that RemontKolodki restores brakeForce to. BuyNewKol sets it per car group, to
	/// between 1500 and 2250.
	/// </summary>
	public float maxbrakeForce;
	/// <summary>
	/// Target value that BuyNewMotor and RemontMotor restore damage to.
	/// </summary>
	public float maxdamage;

    //заводская комплектация
	public int dvig; public int res; public int bak; public int kol;

	/// <summary>
	/// Fuel label string set by BuyNewMotor and otherwise loaded from Dvigateli. This class only
	/// stores and passes it on; it never compares it.
	/// </summary>
	public string toplivo;

	/// <summary>
	/// Updater rewrites this label with the engine life on every call.
	/// </summary>
	public Text motortextcur;
	public Text kolodkitextcur;

	/// <summary>
	/// Purchase price of the installed engine, looked up by dvig in Updater. RemontMotor charges
	/// 70% of it, scaled by wear. If dvig matches none of the car's cases, the previous value
	/// stays.
	/// </summary>
	public int costmotor;
	/// <summary>
	/// Flat pad repair price set by Updater. For kol 1 and 2 it equals what BuyNewKol charges for
	/// that tier. Any other kol gets a lower default per car group.
	/// </summary>
	public int costkolodki;

	/// <summary>
	/// Updater writes the wear-scaled engine repair price here, followed by "R".
	/// </summary>
	public Text costmotorText;
	public Text costkolotdkiText;

    /// <summary>
    /// Repair-screen images, one per engine id. CloseMotorRemont hides all 33, then Updater shows
    /// only the one whose number equals dvig.
    /// </summary>
    [Header("моторы для ремонта")]
    public GameObject Motor1;
    [Header("моторы для ремонта")]
    public GameObject Motor2;
    [Header("моторы для ремонта")]
    public GameObject Motor3;
    [Header("моторы для ремонта")]
    public GameObject Motor4;
    [Header("моторы для ремонта")]
    public GameObject Motor5;
    [Header("моторы для ремонта")]
    public GameObject Motor6;
    [Header("моторы для ремонта")]
    public GameObject Motor7;
    [Header("моторы для ремонта")]
    public GameObject Motor8;
    [Header("моторы для ремонта")]
    public GameObject Motor9;
    [Header("моторы для ремонта")]
    public GameObject Motor10;
    [Header("моторы для ремонта")]
    public GameObject Motor11;
    [Header("моторы для ремонта")]
    public GameObject Motor12;
    [Header("моторы для ремонта")]
    public GameObject Motor13;
    [Header("моторы для ремонта")]
    public GameObject Motor14;
    [Header("моторы для ремонта")]
    public GameObject Motor15;
    [Header("моторы для ремонта")]
    public GameObject Motor16;
    [Header("моторы для ремонта")]
    public GameObject Motor17;
    [Header("моторы для ремонта")]
    public GameObject Motor18;
    [Header("моторы для ремонта")]
    public GameObject Motor19;
    [Header("моторы для ремонта")]
    public GameObject Motor20;
    [Header("моторы для ремонта")]
    public GameObject Motor21;
    [Header("моторы для ремонта")]
    public GameObject Motor22;
    [Header("моторы для ремонта")]
    public GameObject Motor23;
    [Header("моторы для ремонта")]
    public GameObject Motor24;
    [Header("моторы для ремонта")]
    public GameObject Motor25;
    [Header("моторы для ремонта")]
    public GameObject Motor26;
    [Header("моторы для ремонта")]
    public GameObject Motor27;
    [Header("моторы для ремонта")]
    public GameObject Motor28;
    [Header("моторы для ремонта")]
    public GameObject Motor29;
    [Header("моторы для ремонта")]
    public GameObject Motor30;
    [Header("моторы для ремонта")]
    public GameObject Motor31;
    [Header("моторы для ремонта")]
    public GameObject Motor32;
    [Header("моторы для ремонта")]
    public GameObject Motor33;

    /// <summary>
    /// Pad repair images. Kolodka2 stands for kol 1 and Kolodka3 for kol 2. Kolodka1 stands for any
    /// other kol, including 0.
    /// </summary>
    [Header("колодки для ремонта")]
    public GameObject Kolodka1;
    [Header("колодки для ремонта")]
    public GameObject Kolodka2;
    [Header("колодки для ремонта")]
    public GameObject Kolodka3;

    /// <summary>
    /// Shop panel that ShowMagazin and CloseMagazin toggle.
    /// </summary>
    [Header("панель магазина")]
    public GameObject PanelMagazina;
    /// <summary>
    /// Updater keeps exactly one of these two active on every call: the buy button while
    /// Dvigateli.Antiradar is below 1, the bought button otherwise.
    /// </summary>
    [Header("кнопки купить антирадар и куплено")]
    public GameObject BBuyAntiradar;
    public GameObject BBoughtAntiradar;

    /// <summary>
    /// Pad shop panel opened by ShowKol and closed by CloseBuyKolPanel.
    /// </summary>
    [Header("панель колодок")]
    public GameObject PanelBuyKol;

    /// <summary>
    /// Pad option buttons, two per car group. The odd-numbered one of each pair picks tier 1 and
    /// the even one tier 2 through ShowNkol.
    /// </summary>
    [Header("кнопки колодок")]
    public GameObject NKol1;
    [Header("кнопки колодок")]
    public GameObject NKol2;
    [Header("кнопки колодок")]
    public GameObject NKol3;
    [Header("кнопки колодок")]
    public GameObject NKol4;
    [Header("кнопки колодок")]
    public GameObject NKol5;
    [Header("кнопки колодок")]
    public GameObject NKol6;
    [Header("кнопки колодок")]
    public GameObject NKol7;
    [Header("кнопки колодок")]
    public GameObject NKol8;
    [Header("кнопки колодок")]
    public GameObject NKol9;
    [Header("кнопки колодок")]
    public GameObject NKol10;
    [Header("кнопки колодок")]
    public GameObject NKol11;
    [Header("кнопки колодок")]
    public GameObject NKol12;
    [Header("кнопки колодок")]
    public GameObject NKol13;
    [Header("кнопки колодок")]
    public GameObject NKol14;
    [Header("кнопки колодок")]
    public GameObject NKol15;
    [Header("кнопки колодок")]
    public GameObject NKol16;
    [Header("кнопки колодок")]
    public GameObject NKol17;
    [Header("кнопки колодок")]
    public GameObject NKol18;
    [Header("кнопки колодок")]
    public GameObject NKol19;
    [Header("кнопки колодок")]
    public GameObject NKol20;
    [Header("кнопки колодок")]
    public GameObject NKol21;
    [Header("кнопки колодок")]
    public GameObject NKol22;
    [Header("кнопки колодок")]
    public GameObject NKol23;
    [Header("кнопки колодок")]
    public GameObject NKol24;
    [Header("кнопки колодок")]
    public GameObject NKol25;
    [Header("кнопки колодок")]
    public GameObject NKol26;
    [Header("кнопки колодок")]
    public GameObject NKol27;
    [Header("кнопки колодок")]
    public GameObject NKol28;
    [Header("кнопки колодок")]
    public GameObject NKol29;
    [Header("кнопки колодок")]
    public GameObject NKol30;
    [Header("кнопки колодок")]
    public GameObject NKol31;
    [Header("кнопки колодок")]
    public GameObject NKol32;

    /// <summary>
    /// Pad description panels, one per option button. CloseAllKol hides all of them before ShowNkol
    /// shows the clicked one.
    /// </summary>
    [Header("панели колодок и описаний")]
    public GameObject PKol1;
    [Header("панели колодок и описаний")]
    public GameObject PKol2;
    [Header("панели колодок и описаний")]
    public GameObject PKol3;
    [Header("панели колодок и описаний")]
    public GameObject PKol4;
    [Header("панели колодок и описаний")]
    public GameObject PKol5;
    [Header("панели колодок и описаний")]
    public GameObject PKol6;
    [Header("панели колодок и описаний")]
    public GameObject PKol7;
    [Header("панели колодок и описаний")]
    public GameObject PKol8;
    [Header("панели колодок и описаний")]
    public GameObject PKol9;
    [Header("панели колодок и описаний")]
    public GameObject PKol10;
    [Header("панели колодок и описаний")]
    public GameObject PKol11;
    [Header("панели колодок и описаний")]
    public GameObject PKol12;
    [Header("панели колодок и описаний")]
    public GameObject PKol13;
    [Header("панели колодок и описаний")]
    public GameObject PKol14;
    [Header("панели колодок и описаний")]
    public GameObject PKol15;
    [Header("панели колодок и описаний")]
    public GameObject PKol16;
    [Header("панели колодок и описаний")]
    public GameObject PKol17;
    [Header("панели колодок и описаний")]
    public GameObject PKol18;
    [Header("панели колодок и описаний")]
    public GameObject PKol19;
    [Header("панели колодок и описаний")]
    public GameObject PKol20;
    [Header("панели колодок и описаний")]
    public GameObject PKol21;
    [Header("панели колодок и описаний")]
    public GameObject PKol22;
    [Header("панели колодок и описаний")]
    public GameObject PKol23;
    [Header("панели колодок и описаний")]
    public GameObject PKol24;
    [Header("панели колодок и описаний")]
    public GameObject PKol25;
    [Header("панели колодок и описаний")]
    public GameObject PKol26;
    [Header("панели колодок и описаний")]
    public GameObject PKol27;
    [Header("панели колодок и описаний")]
    public GameObject PKol28;
    [Header("панели колодок и описаний")]
    public GameObject PKol29;
    [Header("панели колодок и описаний")]
    public GameObject PKol30;
    [Header("панели колодок и описаний")]
    public GameObject PKol31;
    [Header("панели колодок и описаний")]
    public GameObject PKol32;

    /// <summary>
    /// ShowNkol and BuyNewKol keep exactly one of these two active while a pad option is open;
    /// CloseBuyKolPanel hides both.
    /// </summary>
    [Header("кнопки купить колодки и куплено")]
    public GameObject BBuyKol;
    public GameObject BBoughtKol;

    /// <summary>
    /// Fuel tank shop panel opened by ShowBak and closed by CloseBuyBakPanel.
    /// </summary>
    [Header("панель баков")]
    public GameObject PanelBuyBak;

    /// <summary>
    /// Tank option buttons, two per car group, read by ShowNbak with the same odd or even tier rule
    /// as the pad buttons.
    /// </summary>
    [Header("кнопки баков")]
    public GameObject NBak1;
    [Header("кнопки баков")]
    public GameObject NBak2;
    [Header("кнопки баков")]
    public GameObject NBak3;
    [Header("кнопки баков")]
    public GameObject NBak4;
    [Header("кнопки баков")]
    public GameObject NBak5;
    [Header("кнопки баков")]
    public GameObject NBak6;
    [Header("кнопки баков")]
    public GameObject NBak7;
    [Header("кнопки баков")]
    public GameObject NBak8;
    [Header("кнопки баков")]
    public GameObject NBak9;
    [Header("кнопки баков")]
    public GameObject NBak10;
    [Header("кнопки баков")]
    public GameObject NBak11;
    [Header("кнопки баков")]
    public GameObject NBak12;
    [Header("кнопки баков")]
    public GameObject NBak13;
    [Header("кнопки баков")]
    public GameObject NBak14;
    [Header("кнопки баков")]
    public GameObject NBak15;
    [Header("кнопки баков")]
    public GameObject NBak16;
    [Header("кнопки баков")]
    public GameObject NBak17;
    [Header("кнопки баков")]
    public GameObject NBak18;
    [Header("кнопки баков")]
    public GameObject NBak19;
    [Header("кнопки баков")]
    public GameObject NBak20;
    [Header("кнопки баков")]
    public GameObject NBak21;
    [Header("кнопки баков")]
    public GameObject NBak22;
    [Header("кнопки баков")]
    public GameObject NBak23;
    [Header("кнопки баков")]
    public GameObject NBak24;
    [Header("кнопки баков")]
    public GameObject NBak25;
    [Header("кнопки баков")]
    public GameObject NBak26;
    [Header("кнопки баков")]
    public GameObject NBak27;
    [Header("кнопки баков")]
    public GameObject NBak28;
    [Header("кнопки баков")]
    public GameObject NBak29;
    [Header("кнопки баков")]
    public GameObject NBak30;
    [Header("кнопки баков")]
    public GameObject NBak31;
    [Header("кнопки баков")]
    public GameObject NBak32;

    /// <summary>
    /// Tank description panels, hidden together by CloseAllBak.
    /// </summary>
    [Header("панели баков и описаний")]
    public GameObject PBak1;
    [Header("панели баков и описаний")]
    public GameObject PBak2;
    [Header("панели баков и описаний")]
    public GameObject PBak3;
    [Header("панели баков и описаний")]
    public GameObject PBak4;
    [Header("панели баков и описаний")]
    public GameObject PBak5;
    [Header("панели баков и описаний")]
    public GameObject PBak6;
    [Header("панели баков и описаний")]
    public GameObject PBak7;
    [Header("панели баков и описаний")]
    public GameObject PBak8;
    [Header("панели баков и описаний")]
    public GameObject PBak9;
    [Header("панели баков и описаний")]
    public GameObject PBak10;
    [Header("панели баков и описаний")]
    public GameObject PBak11;
    [Header("панели баков и описаний")]
    public GameObject PBak12;
    [Header("панели баков и описаний")]
    public GameObject PBak13;
    [Header("панели баков и описаний")]
    public GameObject PBak14;
    [Header("панели баков и описаний")]
    public GameObject PBak15;
    [Header("панели баков и описаний")]
    public GameObject PBak16;
    [Header("панели баков и описаний")]
    public GameObject PBak17;
    [Header("панели баков и описаний")]
    public GameObject PBak18;
    [Header("панели баков и описаний")]
    public GameObject PBak19;
    [Header("панели баков и описаний")]
    public GameObject PBak20;
    [Header("панели баков и описаний")]
    public GameObject PBak21;
    [Header("панели баков и описаний")]
    public GameObject PBak22;
    [Header("панели баков и описаний")]
    public GameObject PBak23;
    [Header("панели баков и описаний")]
    public GameObject PBak24;
    [Header("панели баков и описаний")]
    public GameObject PBak25;
    [Header("панели баков и описаний")]
    public GameObject PBak26;
    [Header("панели баков и описаний")]
    public GameObject PBak27;
    [Header("панели баков и описаний")]
    public GameObject PBak28;
    [Header("панели баков и описаний")]
    public GameObject PBak29;
    [Header("панели баков и описаний")]
    public GameObject PBak30;
    [Header("панели баков и описаний")]
    public GameObject PBak31;
    [Header("панели баков и описаний")]
    public GameObject PBak32;

    /// <summary>
    /// Buy and bought buttons of the tank shop, toggled by ShowNbak and BuyNewBak.
    /// </summary>
    [Header("кнопки купить баки и куплено")]
    public GameObject BBuyBak;
    public GameObject BBoughtBak;

    /// <summary>
    /// Spring shop panel opened by ShowRes and closed by CloseResBuyPanel.
    /// </summary>
    [Header("панель рессоров")]
    public GameObject PanelBuyRessor;

    /// <summary>
    /// Spring option buttons: 22 of them, covering the car groups up to car 42 only.
    /// </summary>
    [Header("кнопки рессоров")]
    public GameObject NRes1;
    [Header("кнопки рессоров")]
    public GameObject NRes2;
    [Header("кнопки рессоров")]
    public GameObject NRes3;
    [Header("кнопки рессоров")]
    public GameObject NRes4;
    [Header("кнопки рессоров")]
    public GameObject NRes5;
    [Header("кнопки рессоров")]
    public GameObject NRes6;
    [Header("кнопки рессоров")]
    public GameObject NRes7;
    [Header("кнопки рессоров")]
    public GameObject NRes8;
    [Header("кнопки рессоров")]
    public GameObject NRes9;
    [Header("кнопки рессоров")]
    public GameObject NRes10;
    [Header("кнопки рессоров")]
    public GameObject NRes11;
    [Header("кнопки рессоров")]
    public GameObject NRes12;
    [Header("кнопки рессоров")]
    public GameObject NRes13;
    [Header("кнопки рессоров")]
    public GameObject NRes14;
    [Header("кнопки рессоров")]
    public GameObject NRes15;
    [Header("кнопки рессоров")]
    public GameObject NRes16;
    [Header("кнопки рессоров")]
    public GameObject NRes17;
    [Header("кнопки рессоров")]
    public GameObject NRes18;
    [Header("кнопки рессоров")]
    public GameObject NRes19;
    [Header("кнопки рессоров")]
    public GameObject NRes20;
    [Header("кнопки рессоров")]
    public GameObject NRes21;
    [Header("кнопки рессоров")]
    public GameObject NRes22;

    /// <summary>
    /// Spring description panels, hidden together by CloseAllRes.
    /// </summary>
    [Header("панели рессоров и описаний")]
    public GameObject PRes1;
    [Header("панели рессоров и описаний")]
    public GameObject PRes2;
    [Header("панели рессоров и описаний")]
    public GameObject PRes3;
    [Header("панели рессоров и описаний")]
    public GameObject PRes4;
    [Header("панели рессоров и описаний")]
    public GameObject PRes5;
    [Header("панели рессоров и описаний")]
    public GameObject PRes6;
    [Header("панели рессоров и описаний")]
    public GameObject PRes7;
    [Header("панели рессоров и описаний")]
    public GameObject PRes8;
    [Header("панели рессоров и описаний")]
    public GameObject PRes9;
    [Header("панели рессоров и описаний")]
    public GameObject PRes10;
    [Header("панели рессоров и описаний")]
    public GameObject PRes11;
    [Header("панели рессоров и описаний")]
    public GameObject PRes12;
    [Header("панели рессоров и описаний")]
    public GameObject PRes13;
    [Header("панели рессоров и описаний")]
    public GameObject PRes14;
    [Header("панели рессоров и описаний")]
    public GameObject PRes15;
    [Header("панели рессоров и описаний")]
    public GameObject PRes16;
    [Header("панели рессоров и описаний")]
    public GameObject PRes17;
    [Header("панели рессоров и описаний")]
    public GameObject PRes18;
    [Header("панели рессоров и описаний")]
    public GameObject PRes19;
    [Header("панели рессоров и описаний")]
    public GameObject PRes20;
    [Header("панели рессоров и описаний")]
    public GameObject PRes21;
    [Header("панели рессоров и описаний")]
    public GameObject PRes22;

    /// <summary>
    /// Buy and bought buttons of the spring shop, toggled by ShowNres and BuyNewRes.
    /// </summary>
    [Header("кнопки купить рессор и куплено")]
    public GameObject BBuyRes;
    public GameObject BBoughtRes;

    /// <summary>
    /// Buy and bought buttons of the engine shop, toggled by ShowNmot and BuyNewMotor.
    /// </summary>
    [Header("button buy or image MOTOR ")]
    public GameObject BBuy;
    public GameObject BBought; 

    /// <summary>
    /// Engine shop panel opened by ShowMotors and closed by CloseBuyMotorPanel.
    /// </summary>
    [Header("панель моторов")]
    public GameObject PanelBuyMotor;

    /// <summary>
    /// Engine option buttons. Each number is the engine id that BuyNewMotor installs, so a button
    /// may be shared by two car groups.
    /// </summary>
    [Header("кнопки моторов")]
    public GameObject NMot1;
    [Header("кнопки моторов")]
    public GameObject NMot2;
    [Header("кнопки моторов")]
    public GameObject NMot3;
    [Header("кнопки моторов")]
    public GameObject NMot4;
    [Header("кнопки моторов")]
    public GameObject NMot5;
    [Header("кнопки моторов")]
    public GameObject NMot6;
    [Header("кнопки моторов")]
    public GameObject NMot7;
    [Header("кнопки моторов")]
    public GameObject NMot8;
    [Header("кнопки моторов")]
    public GameObject NMot9;
    [Header("кнопки моторов")]
    public GameObject NMot10;
    [Header("кнопки моторов")]
    public GameObject NMot11;
    [Header("кнопки моторов")]
    public GameObject NMot12;
    [Header("кнопки моторов")]
    public GameObject NMot13;
    [Header("кнопки моторов")]
    public GameObject NMot14;
    [Header("кнопки моторов")]
    public GameObject NMot15;
    [Header("кнопки моторов")]
    public GameObject NMot16;
    [Header("кнопки моторов")]
    public GameObject NMot17;
    [Header("кнопки моторов")]
    public GameObject NMot18;
    [Header("кнопки моторов")]
    public GameObject NMot19;
    [Header("кнопки моторов")]
    public GameObject NMot20;
    [Header("кнопки моторов")]
    public GameObject NMot21;
    [Header("кнопки моторов")]
    public GameObject NMot22;
    [Header("кнопки моторов")]
    public GameObject NMot23;
    [Header("кнопки моторов")]
    public GameObject NMot24;
    [Header("кнопки моторов")]
    public GameObject NMot25;
    [Header("кнопки моторов")]
    public GameObject NMot26;
    [Header("кнопки моторов")]
    public GameObject NMot27;
    [Header("кнопки моторов")]
    public GameObject NMot28;
    [Header("кнопки моторов")]
    public GameObject NMot29;
    [Header("кнопки моторов")]
    public GameObject NMot30;
    [Header("кнопки моторов")]
    public GameObject NMot31;
    [Header("кнопки моторов")]
    public GameObject NMot32;
    [Header("кнопки моторов")]
    public GameObject NMot33;

    /// <summary>
    /// Engine description panels, indexed by engine id and hidden together by CloseAllMotor.
    /// </summary>
    [Header("панели моторов и описаний")]
    public GameObject PMot1;
    [Header("панели моторов и описаний")]
    public GameObject PMot2;
    [Header("панели моторов и описаний")]
    public GameObject PMot3;
    [Header("панели моторов и описаний")]
    public GameObject PMot4;
    [Header("панели моторов и описаний")]
    public GameObject PMot5;
    [Header("панели моторов и описаний")]
    public GameObject PMot6;
    [Header("панели моторов и описаний")]
    public GameObject PMot7;
    [Header("панели моторов и описаний")]
    public GameObject PMot8;
    [Header("панели моторов и описаний")]
    public GameObject PMot9;
    [Header("панели моторов и описаний")]
    public GameObject PMot10;
    [Header("панели моторов и описаний")]
    public GameObject PMot11;
    [Header("панели моторов и описаний")]
    public GameObject PMot12;
    [Header("панели моторов и описаний")]
    public GameObject PMot13;
    [Header("панели моторов и описаний")]
    public GameObject PMot14;
    [Header("панели моторов и описаний")]
    public GameObject PMot15;
    [Header("панели моторов и описаний")]
    public GameObject PMot16;
    [Header("панели моторов и описаний")]
    public GameObject PMot17;
    [Header("панели моторов и описаний")]
    public GameObject PMot18;
    [Header("панели моторов и описаний")]
    public GameObject PMot19;
    [Header("панели моторов и описаний")]
    public GameObject PMot20;
    [Header("панели моторов и описаний")]
    public GameObject PMot21;
    [Header("панели моторов и описаний")]
    public GameObject PMot22;
    [Header("панели моторов и описаний")]
    public GameObject PMot23;
    [Header("панели моторов и описаний")]
    public GameObject PMot24;
    [Header("панели моторов и описаний")]
    public GameObject PMot25;
    [Header("панели моторов и описаний")]
    public GameObject PMot26;
    [Header("панели моторов и описаний")]
    public GameObject PMot27;
    [Header("панели моторов и описаний")]
    public GameObject PMot28;
    [Header("панели моторов и описаний")]
    public GameObject PMot29;
    [Header("панели моторов и описаний")]
    public GameObject PMot30;
    [Header("панели моторов и описаний")]
    public GameObject PMot31;
    [Header("панели моторов и описаний")]
    public GameObject PMot32;
    [Header("панели моторов и описаний")]
    public GameObject PMot33;

    /// <summary>
    /// Loads the current car's stats and fills the labels when the component starts, before any
    /// button is pressed.
    /// </summary>
    void Start()
	{
		Updater();
	}

    //моторы для ремонта
	void CloseMotorRemont()
	{
		// Clears every engine repair image so that Updater can show only the current engine. Every
		// car case in Updater calls it first.
		Motor1.SetActive(false);
		Motor2.SetActive(false);
			Motor3.SetActive(false);
			Motor4.SetActive(false);
			Motor5.SetActive(false);
			Motor6.SetActive(false);
			Motor7.SetActive(false);
			Motor8.SetActive(false);
			Motor9.SetActive(false);
			Motor10.SetActive(false);
			Motor11.SetActive(false);
			Motor12.SetActive(false);
			Motor13.SetActive(false);
			Motor14.SetActive(false);
			Motor15.SetActive(false);
			Motor16.SetActive(false);
			Motor17.SetActive(false);
			Motor18.SetActive(false);
			Motor19.SetActive(false);
			Motor20.SetActive(false);
			Motor21.SetActive(false);
			Motor22.SetActive(false);
			Motor23.SetActive(false);
			Motor24.SetActive(false);
			Motor25.SetActive(false);
			Motor26.SetActive(false);
			Motor27.SetActive(false);
			Motor28.SetActive(false);
			Motor29.SetActive(false);
			Motor30.SetActive(false);
			Motor31.SetActive(false);
			Motor32.SetActive(false);
		Motor33.SetActive(false);
	}

    //колодки для ремонта
	void CloseKolodkaRemont()
	{
		// Clears the three pad repair images before Updater shows the one that matches kol.
		Kolodka1.SetActive(false);
		Kolodka2.SetActive(false);
		Kolodka3.SetActive(false);
	}

    /// <summary>
    /// Opens the shop panel and reloads the current car, since the car may have changed since the
    /// last refresh.
    /// </summary>
    public void ShowMagazin()
    {
        PanelMagazina.SetActive(true);
		Updater();
    }

    /// <summary>
    /// Hides the shop panel and both antiradar buttons. The Updater call that follows turns one of
    /// the two back on from Dvigateli.Antiradar.
    /// </summary>
    public void CloseMagazin()
    {
        PanelMagazina.SetActive(false);
        BBuyAntiradar.SetActive(false);
        BBoughtAntiradar.SetActive(false);
		Updater();
	}

	/// <summary>
	/// Charges a flat 10000 and sets the shared flag Dvigateli.Antiradar to 1, which Updater reads
	/// as owned because it is not below 1. The flag is not stored per car, and SetSTO does not
	/// write it, so the method goes straight to Updater.
	/// </summary>
	public void BuyAntiradar()
	{
			Main.Money -= 10000;

		Dvigateli.Antiradar = 1;
		BBuyAntiradar.SetActive(false);
		BBoughtAntiradar.SetActive(true);
		Updater();
	}

    /// <summary>
    /// Opens the pad panel and turns on the two option buttons for the current car group. It only
    /// turns buttons on, so buttons left from an earlier car stay visible unless CloseBuyKolPanel
    /// ran in between. A carnumber with no case opens the panel with no options.
    /// </summary>
    public void ShowKol()
    {
        PanelBuyKol.SetActive(true);

        // This is the carnumber from the last Updater run, not a fresh read of Main.CarNumber.
        switch (carnumber)
        {
            case 1:
			case 8:
			case 9:
			case 10: NKol1.SetActive(true); NKol2.SetActive(true); break;

			case 2:
			case 11:
			case 12:
			case 13: NKol3.SetActive(true); NKol4.SetActive(true); break;

			// Car 3 shows the same pair as cars 2, 11, 12 and 13. BuyNewKol also charges car 3 the
			// same prices and sets the same brake values as that group.
			case 3: NKol3.SetActive(true); NKol4.SetActive(true); break;

			case 4:
			case 14:
			case 15:
			case 16: NKol5.SetActive(true); NKol6.SetActive(true); break;

			case 5:
			case 17:
			case 18: NKol7.SetActive(true); NKol8.SetActive(true); break;

			case 6:
			case 19:
			case 20: NKol9.SetActive(true); NKol10.SetActive(true); break;

			// Cars 7, 21 and 22 reuse the NKol9 and NKol10 pair of cars 6, 19 and 20. BuyNewKol
			// gives both groups the same prices and brake force.
			case 7:
			case 21:
			case 22: NKol9.SetActive(true); NKol10.SetActive(true); break;

			case 23:
			case 24:
			case 25:
			case 26:
			case 27: NKol11.SetActive(true); NKol12.SetActive(true); break;

			case 28:
			case 29:
			case 30:
			case 31:
			case 32: NKol13.SetActive(true); NKol14.SetActive(true); break;

			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38: NKol15.SetActive(true); NKol16.SetActive(true); break;

			case 39:
			case 40:
			case 41:
			case 42: NKol17.SetActive(true); NKol18.SetActive(true); break;

			// From car 43 onward, each car number has a pair of its own.
			case 43:
			NKol19.SetActive(true); NKol20.SetActive(true); break;

			case 44:
			NKol21.SetActive(true); NKol22.SetActive(true); break;

			case 45:
			NKol23.SetActive(true); NKol24.SetActive(true); break;

			case 46:
			NKol25.SetActive(true); NKol26.SetActive(true); break;

			case 47:
			NKol27.SetActive(true); NKol28.SetActive(true); break;

			case 48:
			NKol29.SetActive(true); NKol30.SetActive(true); break;

			case 49:
			NKol31.SetActive(true); NKol32.SetActive(true); break;
		}
		// Refreshes the labels. The switch above changes no stats, so this reload only re-syncs
		// what is shown.
		Updater();
	}

    /// <summary>
    /// Handles a click on pad option button a, from 1 to 32. It records the tier in k and shows the
    /// description panel for a. Then it turns on the bought button if that tier is already
    /// installed, or the buy button if not. Example: a = 14 gives k = 2 and PKol14, and the bought
    /// button appears only when kol is already 2. Any a outside 1 to 32 changes nothing, but
    /// Updater still runs.
    /// </summary>
    public void ShowNkol(int a)
	{
		switch (a)
		{
			// CloseAllKol must run before the chosen panel is turned on, because it turns off all
			// 32, this one included. It also calls Updater, so each click reloads the car twice.
			case 1: k = 1; CloseAllKol(); PKol1.SetActive(true);
				// kol is the installed tier that Updater loaded. A kol of 0 fails both the tier 1
				// and tier 2 tests, so either tier shows the buy button.
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				} break;
			case 2: k = 2; CloseAllKol(); PKol2.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 3: k = 1; CloseAllKol(); PKol3.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 4: k = 2; CloseAllKol(); PKol4.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 5: k = 1; CloseAllKol(); PKol5.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 6: k = 2; CloseAllKol(); PKol6.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 7: k = 1; CloseAllKol(); PKol7.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 8: k = 2; CloseAllKol(); PKol8.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 9: k = 1; CloseAllKol(); PKol9.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 10: k = 2; CloseAllKol(); PKol10.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 11: k = 1; CloseAllKol(); PKol11.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 12: k = 2; CloseAllKol(); PKol12.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 13: k = 1; CloseAllKol(); PKol13.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 14: k = 2; CloseAllKol(); PKol14.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 15: k = 1; CloseAllKol(); PKol15.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 16: k = 2; CloseAllKol(); PKol16.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 17: k = 1; CloseAllKol(); PKol17.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 18: k = 2; CloseAllKol(); PKol18.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 19: k = 1; CloseAllKol(); PKol19.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 20: k = 2; CloseAllKol(); PKol20.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 21: k = 1; CloseAllKol(); PKol21.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 22: k = 2; CloseAllKol(); PKol22.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 23: k = 1; CloseAllKol(); PKol23.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 24: k = 2; CloseAllKol(); PKol24.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 25: k = 1; CloseAllKol(); PKol25.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 26: k = 2; CloseAllKol(); PKol26.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 27: k = 1; CloseAllKol(); PKol27.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 28: k = 2; CloseAllKol(); PKol28.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 29: k = 1; CloseAllKol(); PKol29.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 30: k = 2; CloseAllKol(); PKol30.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 31: k = 1; CloseAllKol(); PKol31.SetActive(true);
				if (kol == 1)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;
			case 32: k = 2; CloseAllKol(); PKol32.SetActive(true);
				if (kol == 2)
				{
					BBoughtKol.SetActive(true);
					BBuyKol.SetActive(false);
				}
				else
				{
					BBuyKol.SetActive(true);
					BBoughtKol.SetActive(false);
				}
				break;


		}
		Updater();
	}

	/// <summary>
	/// Installs the pad tier last picked in ShowNkol. It charges Main.Money and sets maxbrakeForce,
	/// brakeForce and both pad life fields from a table keyed first by tier, then by car group.
	/// brakeForce and kolodkiResCurr are set equal to their new maxima. Example: car 5 with k = 2
	/// subtracts 9000, sets maxbrakeForce and brakeForce to 1950, and sets both pad life fields to
	/// 5000.
	/// </summary>
	public void BuyNewKol()
	{
		// kol is assigned before the switch. If k is neither 1 nor 2, kol still takes that value,
		// and no price or stat changes.
		kol = k;

		switch (k)
		{
			case 1:

				// For every group, each tier price here equals the costkolodki that Updater later
				// gives that kol. The price paid and the later repair charge therefore match.
				switch(carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 2000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 3000;  maxbrakeForce = 1500;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					// Car 3 has its own case, but its values equal those of cars 2, 11, 12 and 13:
					// 3000, 1500 and 4000.
					case 3:
							Main.Money -= 3000;
						maxbrakeForce = 1500;
					brakeForce = maxbrakeForce;
					kolodkiResMax = 4000;
					kolodkiResCurr = kolodkiResMax; break;
					
					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 3000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					case 5:
					case 17:
					case 18: Main.Money -= 6000;  maxbrakeForce = 1600;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					case 6:
					case 19:
					case 20: Main.Money -= 10000;  maxbrakeForce = 1750;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					case 7:
					case 21:
					case 22: Main.Money -= 10000;  maxbrakeForce = 1750;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;
					
					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 14000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;  

					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 21000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;  
					
					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38: Main.Money -= 14000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break; 
					
					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 21000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;  

					// From car 43 onward, each car is listed on its own. Car 43 matches car 2's
					// values, and car 44 has car 2's price with the higher 1800 brake force.
					case 43: Main.Money -= 3000;  maxbrakeForce = 1500;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 44: Main.Money -= 3000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 45: Main.Money -= 6000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 46: Main.Money -= 6000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 47: Main.Money -= 6000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 48: Main.Money -= 10000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;

					case 49: Main.Money -= 14000;  maxbrakeForce = 1800;  brakeForce = maxbrakeForce;  kolodkiResMax = 4000; kolodkiResCurr = kolodkiResMax; break;
				}
				break;
				
			// Tier 2 raises pad life to 5000 and brake force to between 1800 and 2250. Most prices
			// are 1.5 times the tier 1 price, for example 2000 to 3000, but the 21000 tier 1
			// prices rise to 30000.
			case 2:
				
				switch (carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 3000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 4500; maxbrakeForce = 1800; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 3: Main.Money -= 4500; maxbrakeForce = 1800; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
						
					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 4500; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 5:
					case 17:
					case 18: Main.Money -= 9000; maxbrakeForce = 1950; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 6:
					case 19:
					case 20: Main.Money -= 15000; maxbrakeForce = 2100; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 7:
					case 21:
					case 22: Main.Money -= 15000; maxbrakeForce = 2100; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 21000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 30000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38: Main.Money -= 21000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;
					
					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 30000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 43: Main.Money -= 4500; maxbrakeForce = 1800; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 44: Main.Money -= 4500; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 45: Main.Money -= 9000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 46: Main.Money -= 9000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 47: Main.Money -= 9000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 48: Main.Money -= 15000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;

					case 49: Main.Money -= 21000; maxbrakeForce = 2250; brakeForce = maxbrakeForce; kolodkiResMax = 5000; kolodkiResCurr = kolodkiResMax; break;	
				}
				break;
		}
		// These two lines run whatever value k had, so the bought button shows even when no table
		// entry matched.
		BBoughtKol.SetActive(true);
        BBuyKol.SetActive(false);

        // SetSTO copies the new values into the car's static fields. It must come first, because
        // Updater reloads every local stat from those fields.
        SetSTO();
        Updater();
	}

	/// <summary>
	/// Turns off all 32 pad description panels, then calls Updater. Both ShowNkol and
	/// CloseBuyKolPanel depend on it to clear the previous pick.
	/// </summary>
	void CloseAllKol()
	{
		PKol1.SetActive(false);
		PKol2.SetActive(false);
			PKol3.SetActive(false);
			PKol4.SetActive(false);
			PKol5.SetActive(false);
			PKol6.SetActive(false);
			PKol7.SetActive(false);
			PKol8.SetActive(false);
			PKol9.SetActive(false);
			PKol10.SetActive(false);
			PKol11.SetActive(false);
			PKol12.SetActive(false);
			PKol13.SetActive(false);
			PKol14.SetActive(false);
			PKol15.SetActive(false);
			PKol16.SetActive(false);
			PKol17.SetActive(false);
			PKol18.SetActive(false);
			PKol19.SetActive(false);
			PKol20.SetActive(false);
			PKol21.SetActive(false);
			PKol22.SetActive(false);
			PKol23.SetActive(false);
			PKol24.SetActive(false);
			PKol25.SetActive(false);
			PKol26.SetActive(false);
			PKol27.SetActive(false);
			PKol28.SetActive(false);
			PKol29.SetActive(false);
			PKol30.SetActive(false);
			PKol31.SetActive(false);
		PKol32.SetActive(false);
		Updater();
	}

	/// <summary>
	/// Returns the pad shop to a state where the next ShowKol starts with no options visible.
	/// Updater runs between the hiding steps, but it does not touch the pad buy or bought buttons,
	/// so the last two lines are not undone. k keeps its last value.
	/// </summary>
	public void CloseBuyKolPanel()
	{
		PanelBuyKol.SetActive(false);

		CloseAllKol();

		NKol1.SetActive(false);
		NKol2.SetActive(false);
			NKol3.SetActive(false);
			NKol4.SetActive(false);
			NKol5.SetActive(false);
			NKol6.SetActive(false);
			NKol7.SetActive(false);
			NKol8.SetActive(false);
			NKol9.SetActive(false);
			NKol10.SetActive(false);
			NKol11.SetActive(false);
			NKol12.SetActive(false);
			NKol13.SetActive(false);
			NKol14.SetActive(false);
			NKol15.SetActive(false);
			NKol16.SetActive(false);
			NKol17.SetActive(false);
			NKol18.SetActive(false);
			NKol19.SetActive(false);
			NKol20.SetActive(false);
			NKol21.SetActive(false);
			NKol22.SetActive(false);
			NKol23.SetActive(false);
			NKol24.SetActive(false);
			NKol25.SetActive(false);
			NKol26.SetActive(false);
			NKol27.SetActive(false);
			NKol28.SetActive(false);
			NKol29.SetActive(false);
			NKol30.SetActive(false);
			NKol31.SetActive(false);
		NKol32.SetActive(false);
		Updater();

		BBuyKol.SetActive(false);
		BBoughtKol.SetActive(false);
	}

	/// <summary>
	/// Uses the same grouping as ShowKol: NBak1 and NBak2 for cars 1, 8, 9 and 10, car 3 sharing
	/// the pair of cars 2, 11, 12 and 13, and the two groups from car 6 and car 7 sharing NBak9 and
	/// NBak10. It only turns buttons on, so CloseBuyBakPanel must have cleared earlier ones.
	/// </summary>
	public void ShowBak()
	{
		PanelBuyBak.SetActive(true);

		switch (carnumber)
		{
			case 1:
			case 8:
			case 9:
			case 10: NBak1.SetActive(true); NBak2.SetActive(true); break;

			case 2:
			case 11:
			case 12:
			case 13: NBak3.SetActive(true); NBak4.SetActive(true); break;
			
			case 3: NBak3.SetActive(true); NBak4.SetActive(true); break;
			
			case 4:
			case 14:
			case 15:
			case 16: NBak5.SetActive(true); NBak6.SetActive(true); break;
			
			case 5:
			case 17:
			case 18: NBak7.SetActive(true); NBak8.SetActive(true); break;
			
			case 6:
			case 19:
			case 20: NBak9.SetActive(true); NBak10.SetActive(true); break;
			
			case 7:
			case 21:
			case 22: NBak9.SetActive(true); NBak10.SetActive(true); break;
			
			case 23:
			case 24:
			case 25:
			case 26:
			case 27: NBak11.SetActive(true); NBak12.SetActive(true); break;
			
			case 28:
			case 29:
			case 30:
			case 31:
			case 32: NBak13.SetActive(true); NBak14.SetActive(true); break;
			
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38: NBak15.SetActive(true); NBak16.SetActive(true); break;

			case 39:
			case 40:
			case 41:
			case 42: NBak17.SetActive(true); NBak18.SetActive(true); break;

			case 43: NBak19.SetActive(true); NBak20.SetActive(true); break;

			case 44: NBak21.SetActive(true); NBak22.SetActive(true); break;

			case 45: NBak23.SetActive(true); NBak24.SetActive(true); break;

			case 46: NBak25.SetActive(true); NBak26.SetActive(true); break;

			case 47: NBak27.SetActive(true); NBak28.SetActive(true); break;

			case 48: NBak29.SetActive(true); NBak30.SetActive(true); break;

			case 49: NBak31.SetActive(true); NBak32.SetActive(true); break;
		}
		Updater();
	}

	/// <summary>
	/// Handles a click on tank option button a, from 1 to 32, with the same odd or even rule as
	/// ShowNkol. Example: a = 7 gives b = 1 and PBak7, and the bought button shows only when bak is
	/// 1.
	/// </summary>
	public void ShowNbak(int a)
	{
		switch (a)
		{
			// CloseAllBak clears the previous panel and runs Updater before this panel is turned
			// on; the method's own Updater call at the end makes a second refresh.
			case 1: b = 1; CloseAllBak(); PBak1.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 2: b = 2; CloseAllBak(); PBak2.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 3: b = 1; CloseAllBak(); PBak3.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 4: b = 2; CloseAllBak(); PBak4.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 5: b = 1; CloseAllBak(); PBak5.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 6: b = 2; CloseAllBak(); PBak6.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 7: b = 1; CloseAllBak(); PBak7.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 8: b = 2; CloseAllBak(); PBak8.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 9: b = 1; CloseAllBak(); PBak9.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 10: b = 2; CloseAllBak(); PBak10.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 11: b = 1; CloseAllBak(); PBak11.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 12: b = 2; CloseAllBak(); PBak12.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 13: b = 1; CloseAllBak(); PBak13.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 14: b = 2; CloseAllBak(); PBak14.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 15: b = 1; CloseAllBak(); PBak15.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 16: b = 2; CloseAllBak(); PBak16.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 17: b = 1; CloseAllBak(); PBak17.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 18: b = 2; CloseAllBak(); PBak18.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 19: b = 1; CloseAllBak(); PBak19.SetActive(true); if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 20: b = 2; CloseAllBak(); PBak20.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 21: b = 1; CloseAllBak(); PBak21.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 22: b = 2; CloseAllBak(); PBak22.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 23: b = 1; CloseAllBak(); PBak23.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 24: b = 2; CloseAllBak(); PBak24.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 25: b = 1; CloseAllBak(); PBak25.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 26: b = 2; CloseAllBak(); PBak26.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 27: b = 1; CloseAllBak(); PBak27.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 28: b = 2; CloseAllBak(); PBak28.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 29: b = 1; CloseAllBak(); PBak29.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 30: b = 2; CloseAllBak(); PBak30.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 31: b = 1; CloseAllBak(); PBak31.SetActive(true);
					if (bak == 1)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
			case 32: b = 2; CloseAllBak(); PBak32.SetActive(true);
					if (bak == 2)
					{
						BBoughtBak.SetActive(true);
						BBuyBak.SetActive(false);
					}
					else
					{
						BBuyBak.SetActive(true);
						BBoughtBak.SetActive(false);
					}
					break;
		}
		Updater();
	}

	/// <summary>
	/// Installs the tank tier last picked in ShowNbak. It copies b into bak, charges Main.Money,
	/// and sets maxfuel from a table keyed by tier and car group, filling fuel to the new capacity.
	/// Example: car 4 with b = 2 subtracts 10000 and sets maxfuel and fuel to 120. No repair price
	/// is tied to the tank.
	/// </summary>
	public void BuyNewBak()
	{
		// As with the pads, bak is set before the switch. A b other than 1 or 2 changes bak but
		// leaves price and capacity alone.
		bak = b;

		switch (b)
		{
			case 1:

				// Tier 1 capacities run from 60 to 400. The single cars reuse group values: car 43
				// matches cars 2 to 3, car 44 matches car 4's group, cars 45 to 47 match car 5's
				// group, and cars 48 and 49 match car 28's group.
				switch (carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 1000; maxfuel = 60; fuel = maxfuel; break;

					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 2000; maxfuel = 80; fuel = maxfuel; break;

					case 3: Main.Money -= 2000; maxfuel = 80; fuel = maxfuel; break;

					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 5000; maxfuel = 100; fuel = maxfuel; break;

					case 5:
					case 17:
					case 18: Main.Money -= 15000; maxfuel = 150; fuel = maxfuel; break;

					case 6:
					case 19:
					case 20: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 7:
					case 21:
					case 22: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 30000; maxfuel = 300; fuel = maxfuel; break;

					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;

					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38: Main.Money -= 30000; maxfuel = 300; fuel = maxfuel; break;

					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;

					case 43: Main.Money -= 2000; maxfuel = 80; fuel = maxfuel; break;

					case 44: Main.Money -= 5000; maxfuel = 100; fuel = maxfuel; break;

					case 45: Main.Money -= 15000; maxfuel = 150; fuel = maxfuel; break;

					case 46: Main.Money -= 15000; maxfuel = 150; fuel = maxfuel; break;

					case 47: Main.Money -= 15000; maxfuel = 150; fuel = maxfuel; break;

					case 48: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;

					case 49: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;
				}
				break;

			case 2:

				// Tier 2 keeps the same pattern with larger tanks. Car 1's group rises from 60 to
				// 80, and the top groups rise from 400 to 500.
				switch (carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 2000; maxfuel = 80; fuel = maxfuel; break;

					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 5000; maxfuel = 100; fuel = maxfuel; break;

					case 3: Main.Money -= 5000; maxfuel = 100; fuel = maxfuel; break;

					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 10000; maxfuel = 120; fuel = maxfuel; break;

					case 5:
					case 17:
					case 18: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 6:
					case 19:
					case 20: Main.Money -= 25000; maxfuel = 250; fuel = maxfuel; break;

					case 7:
					case 21:
					case 22: Main.Money -= 25000; maxfuel = 250; fuel = maxfuel; break;

					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;

					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 50000; maxfuel = 500; fuel = maxfuel; break;

					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38: Main.Money -= 40000; maxfuel = 400; fuel = maxfuel; break;

					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 50000; maxfuel = 500; fuel = maxfuel; break;

					case 43: Main.Money -= 5000; maxfuel = 100; fuel = maxfuel; break;

					case 44: Main.Money -= 10000; maxfuel = 120; fuel = maxfuel; break;

					case 45: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 46: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 47: Main.Money -= 20000; maxfuel = 200; fuel = maxfuel; break;

					case 48: Main.Money -= 50000; maxfuel = 500; fuel = maxfuel; break;

					case 49: Main.Money -= 50000; maxfuel = 500; fuel = maxfuel; break;
				}
				break;
		}
		// The bought button is shown and buy hidden whether or not the table had a match for this
		// car.
		BBoughtBak.SetActive(true);
        BBuyBak.SetActive(false);

        // Saves before reloading. Without SetSTO, Updater would reset maxfuel and fuel to the
        // stored values and the purchase would vanish, though the money stays spent.
        SetSTO();
        Updater();
	}

	/// <summary>
	/// Turns off all 32 tank description panels and refreshes.
	/// </summary>
	void CloseAllBak()
	{
		PBak1.SetActive(false);
		PBak2.SetActive(false);
			PBak3.SetActive(false);
			PBak4.SetActive(false);
			PBak5.SetActive(false);
			PBak6.SetActive(false);
			PBak7.SetActive(false);
			PBak8.SetActive(false);
			PBak9.SetActive(false);
			PBak10.SetActive(false);
			PBak11.SetActive(false);
			PBak12.SetActive(false);
			PBak13.SetActive(false);
			PBak14.SetActive(false);
			PBak15.SetActive(false);
			PBak16.SetActive(false);
			PBak17.SetActive(false);
			PBak18.SetActive(false);
			PBak19.SetActive(false);
			PBak20.SetActive(false);
			PBak21.SetActive(false);
			PBak22.SetActive(false);
			PBak23.SetActive(false);
			PBak24.SetActive(false);
			PBak25.SetActive(false);
			PBak26.SetActive(false);
			PBak27.SetActive(false);
			PBak28.SetActive(false);
			PBak29.SetActive(false);
			PBak30.SetActive(false);
			PBak31.SetActive(false);
		PBak32.SetActive(false);
		Updater();
	}

	/// <summary>
	/// Clears the tank shop: panel, description panels, every option button, then the buy and
	/// bought buttons. Updater does not touch the buttons hidden afterward. b keeps its last value.
	/// </summary>
	public void CloseBuyBakPanel()
	{
		PanelBuyBak.SetActive(false);

		CloseAllBak();

		NBak1.SetActive(false);
		NBak2.SetActive(false);
			NBak3.SetActive(false);
			NBak4.SetActive(false);
			NBak5.SetActive(false);
			NBak6.SetActive(false);
			NBak7.SetActive(false);
			NBak8.SetActive(false);
			NBak9.SetActive(false);
			NBak10.SetActive(false);
			NBak11.SetActive(false);
			NBak12.SetActive(false);
			NBak13.SetActive(false);
			NBak14.SetActive(false);
			NBak15.SetActive(false);
			NBak16.SetActive(false);
			NBak17.SetActive(false);
			NBak18.SetActive(false);
			NBak19.SetActive(false);
			NBak20.SetActive(false);
			NBak21.SetActive(false);
			NBak22.SetActive(false);
			NBak23.SetActive(false);
			NBak24.SetActive(false);
			NBak25.SetActive(false);
			NBak26.SetActive(false);
			NBak27.SetActive(false);
			NBak28.SetActive(false);
			NBak29.SetActive(false);
			NBak30.SetActive(false);
			NBak31.SetActive(false);
		NBak32.SetActive(false);
		Updater();

		BBuyBak.SetActive(false);
		BBoughtBak.SetActive(false);
	}

	/// <summary>
	/// Unlike the pad and tank shops, car 3 has its own pair, NRes5 and NRes6, and cars 7, 21 and
	/// 22 have NRes13 and NRes14. That gives 22 buttons, all for cars up to 42. Cars 43 to 49 match
	/// no case, so the panel opens with no options.
	/// </summary>
	public void ShowRes()
	{
		PanelBuyRessor.SetActive(true);

		switch (carnumber)
		{
			case 1:
			case 8:
			case 9:
			case 10: NRes1.SetActive(true); NRes2.SetActive(true); break;

			case 2:
			case 11:
			case 12:
			case 13: NRes3.SetActive(true); NRes4.SetActive(true); break;

			// BuyNewRes gives car 3 its own prices and load values, which differ from those of
			// cars 2, 11, 12 and 13.
			case 3: NRes5.SetActive(true); NRes6.SetActive(true); break;

			case 4:
			case 14:
			case 15:
			case 16: NRes7.SetActive(true); NRes8.SetActive(true); break;
			
			case 5:
			case 17:
			case 18: NRes9.SetActive(true); NRes10.SetActive(true); break;
			
			case 6:
			case 19:
			case 20: NRes11.SetActive(true); NRes12.SetActive(true); break;
			
			case 7:
			case 21:
			case 22: NRes13.SetActive(true); NRes14.SetActive(true); break;
			
			case 23:
			case 24:
			case 25:
			case 26:
			case 27: NRes15.SetActive(true); NRes16.SetActive(true); break;
			
			case 28:
			case 29:
			case 30:
			case 31:
			case 32: NRes17.SetActive(true); NRes18.SetActive(true); break;
			
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38: NRes19.SetActive(true); NRes20.SetActive(true); break;
			
			case 39:
			case 40:
			case 41:
			case 42: NRes21.SetActive(true); NRes22.SetActive(true); break;
		}
		Updater();
	}

	/// <summary>
	/// Handles a click on spring option button a, from 1 to 22, with the odd or even tier rule.
	/// Example: a = 6 gives r = 2 and PRes6, and the bought button shows only when res is already
	/// 2.
	/// </summary>
	public void ShowNres(int a)
	{
		switch (a)
		{
			case 1: r = 1; CloseAllRes(); PRes1.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				} break;
			case 2: r = 2; CloseAllRes(); PRes2.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 3: r = 1; CloseAllRes(); PRes3.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 4: r = 2; CloseAllRes(); PRes4.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 5: r = 1; CloseAllRes(); PRes5.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 6: r = 2; CloseAllRes(); PRes6.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 7: r = 1; CloseAllRes(); PRes7.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 8: r = 2; CloseAllRes(); PRes8.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 9: r = 1; CloseAllRes(); PRes9.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 10: r = 2; CloseAllRes(); PRes10.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 11: r = 1; CloseAllRes(); PRes11.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 12: r = 2; CloseAllRes(); PRes12.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 13: r = 1; CloseAllRes(); PRes13.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 14: r = 2; CloseAllRes(); PRes14.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 15: r = 1; CloseAllRes(); PRes15.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 16: r = 2; CloseAllRes(); PRes16.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 17: r = 1; CloseAllRes(); PRes17.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 18: r = 2; CloseAllRes(); PRes18.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 19: r = 1; CloseAllRes(); PRes19.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 20: r = 2; CloseAllRes(); PRes20.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 21: r = 1; CloseAllRes(); PRes21.SetActive(true);
				if (res == 1)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
			case 22: r = 2; CloseAllRes(); PRes22.SetActive(true);
				if (res == 2)
				{
					BBoughtRes.SetActive(true);
					BBuyRes.SetActive(false);
				}
				else
				{
					BBuyRes.SetActive(true);
					BBoughtRes.SetActive(false);
				}
				break;
		}
		Updater();
	}

	/// <summary>
	/// Installs the spring tier last picked in ShowNres. It copies r into res, charges Main.Money
	/// and sets carrying directly; no maximum or current pair is involved. Example: car 3 with r =
	/// 1 subtracts 5000 and sets carrying to 2.5. Cars 43 to 49 have no case here, so only res
	/// changes, and SetSTO stores no spring tier for them.
	/// </summary>
	public void BuyNewRes()
	{
		res = r;

		switch (r)
		{
			case 1:

				switch (carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 1000; carrying = 0.8f; break;

					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 2000; carrying = 1.1f; break;

					// Car 3's values are higher than those of cars 2, 11, 12 and 13, which is why
					// ShowRes gives it a separate button pair.
					case 3: Main.Money -= 5000; carrying = 2.5f; break;

					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 5000; carrying = 2f; break;

					case 5:
					case 17:
					case 18: Main.Money -= 15000; carrying = 5f; break;

					case 6:
					case 19:
					case 20: Main.Money -= 20000; carrying = 7f; break;

					case 7:
					// Cars 7, 21 and 22 pay the same as cars 6, 19 and 20, but get carrying 1 for
					// tier 1 and 2 for tier 2, where that group gets 7 and 8.
					case 21:
					case 22: Main.Money -= 20000; carrying = 1f; break;

					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 30000; carrying = 10f; break;

					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 40000; carrying = 16.5f; break;

					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					// Cars 33 to 38 and 39 to 42 pay the same as the two groups before them, but
					// get much lower carrying: 2 for both at tier 1, and 4 and 5 at tier 2.
					case 38: Main.Money -= 30000; carrying = 2; break;

					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 40000; carrying = 2; break;
				}
				break;
				
			case 2:
				
				switch (carnumber)
				{
					case 1:
					case 8:
					case 9:
					case 10: Main.Money -= 2000; carrying = 1; break;
					
					case 2:
					case 11:
					case 12:
					case 13: Main.Money -= 5000; carrying = 1.5f; break;
					
					case 3: Main.Money -= 10000; carrying = 3f; break;
						
					case 4:
					case 14:
					case 15:
					case 16: Main.Money -= 10000; carrying = 2.5f; break;
					
					case 5:
					case 17:
					case 18: Main.Money -= 20000; carrying = 5.5f; break;
					
					case 6:
					case 19:
					case 20: Main.Money -= 25000; carrying = 8f; break;
					
					case 7:
					case 21:
					case 22: Main.Money -= 25000; carrying = 2f; break;
					
					case 23:
					case 24:
					case 25:
					case 26:
					case 27: Main.Money -= 40000; carrying = 12f; break;
					
					case 28:
					case 29:
					case 30:
					case 31:
					case 32: Main.Money -= 50000; carrying = 19.5f; break;
					
					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 38: Main.Money -= 40000; carrying = 4f; break;
					
					case 39:
					case 40:
					case 41:
					case 42: Main.Money -= 50000; carrying = 5f; break;
				}
				break;
				
		}
		// Shown whatever r was, just as in the other BuyNew methods.
		BBoughtRes.SetActive(true);
        BBuyRes.SetActive(false);

        // SetSTO writes res and carrying back before Updater reads them again. For cars 1 to 42
        // the new tier then survives the reload.
        SetSTO();
        Updater();
	}

	/// <summary>
	/// Turns off all 22 spring description panels and refreshes.
	/// </summary>
	void CloseAllRes()
	{
		PRes1.SetActive(false);
		PRes2.SetActive(false);
			PRes3.SetActive(false);
			PRes4.SetActive(false);
			PRes5.SetActive(false);
			PRes6.SetActive(false);
			PRes7.SetActive(false);
			PRes8.SetActive(false);
			PRes9.SetActive(false);
			PRes10.SetActive(false);
			PRes11.SetActive(false);
			PRes12.SetActive(false);
			PRes13.SetActive(false);
			PRes14.SetActive(false);
			PRes15.SetActive(false);
			PRes16.SetActive(false);
			PRes17.SetActive(false);
			PRes18.SetActive(false);
			PRes19.SetActive(false);
			PRes20.SetActive(false);
			PRes21.SetActive(false);
			PRes22.SetActive(false);
		Updater();
	}

	/// <summary>
	/// Clears the spring shop the same way the other close methods do. r keeps its last value.
	/// </summary>
	public void CloseResBuyPanel()
	{
		PanelBuyRessor.SetActive(false);

		CloseAllRes();

		NRes1.SetActive(false);
		NRes2.SetActive(false);
			NRes3.SetActive(false);
			NRes4.SetActive(false);
			NRes5.SetActive(false);
			NRes6.SetActive(false);
			NRes7.SetActive(false);
			NRes8.SetActive(false);
			NRes9.SetActive(false);
			NRes10.SetActive(false);
			NRes11.SetActive(false);
			NRes12.SetActive(false);
			NRes13.SetActive(false);
			NRes14.SetActive(false);
			NRes15.SetActive(false);
			NRes16.SetActive(false);
			NRes17.SetActive(false);
			NRes18.SetActive(false);
			NRes19.SetActive(false);
			NRes20.SetActive(false);
			NRes21.SetActive(false);
			NRes22.SetActive(false);
		Updater();

		BBuyRes.SetActive(false);
		BBoughtRes.SetActive(false);
	}

	/// <summary>
	/// Branches on Main.CarNumber rather than carnumber; the two are equal after any Updater call.
	/// Most groups get three engine buttons whose numbers are the engine ids BuyNewMotor installs.
	/// Cars 23 to 42 all get only ids 15 and 16, and car 49 only id 33. It only turns buttons on,
	/// so CloseBuyMotorPanel must clear earlier ones.
	/// </summary>
	public void ShowMotors()
	{
		PanelBuyMotor.SetActive(true);

		// Some ids appear for more than one group: 7 for cars 2 and 4, 21 for cars 43 and 44, and
		// 27 and 29 for cars 46 and 47. A button can therefore be reached from different cars.
		switch (Main.CarNumber)
		{
			
			case 1:
			case 8:
			case 9:
			case 10: NMot1.SetActive(true); NMot2.SetActive(true); NMot3.SetActive(true); break;

			case 2:
			case 11:
			case 12:
			case 13: NMot4.SetActive(true); NMot6.SetActive(true); NMot7.SetActive(true); break;
			
			case 3: NMot4.SetActive(true); NMot6.SetActive(true); NMot7.SetActive(true); break;
			
			case 4:
			case 14:
			case 15:
			case 16: NMot5.SetActive(true); NMot7.SetActive(true); NMot8.SetActive(true); break;
			
			case 5:
			case 17:
			case 18: NMot9.SetActive(true); NMot10.SetActive(true); NMot11.SetActive(true); break;
			
			case 6:
			case 19:
			case 20: NMot12.SetActive(true); NMot13.SetActive(true); NMot14.SetActive(true); break;
			
			case 7:
			case 21:
			case 22: NMot12.SetActive(true); NMot13.SetActive(true); NMot14.SetActive(true); break;
			
			case 23:
			case 24:
			case 25:
			case 26:
			case 27: NMot15.SetActive(true); NMot16.SetActive(true); break;
			
			case 28:
			case 29:
			case 30:
			case 31:
			case 32: NMot15.SetActive(true); NMot16.SetActive(true); break;
			
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
			case 38: NMot15.SetActive(true); NMot16.SetActive(true); break;
			
			case 39:
			case 40:
			case 41:
			case 42: NMot15.SetActive(true); NMot16.SetActive(true); break;

			// The ids used by cars 43 to 48 match the cases of the dvig switch in Updater for the
			// same car, so an installed engine always has a repair image and price.
			case 43: NMot18.SetActive(true); NMot20.SetActive(true); NMot21.SetActive(true); break;

			case 44: NMot19.SetActive(true); NMot21.SetActive(true); NMot22.SetActive(true); break;

			case 45: NMot23.SetActive(true); NMot26.SetActive(true); NMot28.SetActive(true); break;

			case 46: NMot24.SetActive(true); NMot27.SetActive(true); NMot29.SetActive(true); break;

			case 47: NMot25.SetActive(true); NMot27.SetActive(true); NMot29.SetActive(true); break;

			case 48: NMot30.SetActive(true); NMot31.SetActive(true); NMot32.SetActive(true); break;

			case 49: NMot33.SetActive(true); break;
		}
		Updater();
	}

	/// <summary>
	/// Unlike the other ShowN methods, the button number is the engine id itself. i takes a
	/// unchanged, and the bought button shows only when dvig equals a. Example: a = 10 shows
	/// PMot10, and the bought button if this car already has engine 10.
	/// </summary>
	public void ShowNmot(int a)
	{
		switch(a)
		{
			// CloseAllMotor clears every engine panel and runs Updater, which reloads dvig before
			// the comparison below.
			case 1:i = a;CloseAllMotor();PMot1.SetActive(true);
				if (dvig == 1)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				} break;
			case 2:i = a;CloseAllMotor();PMot2.SetActive(true);
				if (dvig == 2)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 3:i = a;CloseAllMotor();PMot3.SetActive(true);
				if (dvig == 3)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 4:i = a;CloseAllMotor();PMot4.SetActive(true);
				if (dvig == 4)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 5:i = a;CloseAllMotor();PMot5.SetActive(true);
				if (dvig == 5)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 6:i = a;CloseAllMotor();PMot6.SetActive(true);
				if (dvig == 6)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 7:i = a;CloseAllMotor();PMot7.SetActive(true);
				if (dvig == 7)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 8:i = a;CloseAllMotor();PMot8.SetActive(true);
				if (dvig == 8)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 9:i = a;CloseAllMotor();PMot9.SetActive(true);
				if (dvig == 9)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 10:i = a;CloseAllMotor();PMot10.SetActive(true);
				if (dvig == 10)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 11:i = a;CloseAllMotor();PMot11.SetActive(true);
				if (dvig == 11)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 12:i = a;CloseAllMotor();PMot12.SetActive(true);
				if (dvig == 12)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 13:i = a;CloseAllMotor();PMot13.SetActive(true);
				if (dvig == 13)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 14:
				i = a;CloseAllMotor();PMot14.SetActive(true);
				if (dvig == 14)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 15:
				i = a;CloseAllMotor();PMot15.SetActive(true);
				if (dvig == 15)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 16:
				i = a;CloseAllMotor();PMot16.SetActive(true);
				if (dvig == 16)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 17:
				i = a;CloseAllMotor();PMot17.SetActive(true);
				if (dvig == 17)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 18:
				i = a;CloseAllMotor();PMot18.SetActive(true);
				if (dvig == 18)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 19:
				i = a;CloseAllMotor();PMot19.SetActive(true);
				if (dvig == 19)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 20:
				i = a;CloseAllMotor();PMot20.SetActive(true);
				if (dvig == 20)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 21:
				i = a;CloseAllMotor();PMot21.SetActive(true);
				if (dvig == 21)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 22:
				i = a;CloseAllMotor();PMot22.SetActive(true);
				if (dvig == 22)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 23:
				i = a;CloseAllMotor();PMot23.SetActive(true);
				if (dvig == 23)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 24:
				i = a;CloseAllMotor();PMot24.SetActive(true);
				if (dvig == 24)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 25:
				i = a;CloseAllMotor();PMot25.SetActive(true);
				if (dvig == 25)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 26:
				i = a;CloseAllMotor();PMot26.SetActive(true);
				if (dvig == 26)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 27:
				i = a;CloseAllMotor();PMot27.SetActive(true);
				if (dvig == 27)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 28:
				i = a;CloseAllMotor();PMot28.SetActive(true);
				if (dvig == 28)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;	
			case 29:
				i = a;CloseAllMotor();PMot29.SetActive(true);
				if (dvig == 29)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 30:
				i = a;CloseAllMotor();PMot30.SetActive(true);
				if (dvig == 30)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 31:
				i = a;CloseAllMotor();PMot31.SetActive(true);
				if (dvig == 31)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 32:
				i = a;CloseAllMotor();PMot32.SetActive(true);
				if (dvig == 32)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}break;
			case 33:
				i = a; CloseAllMotor(); PMot33.SetActive(true);
				if (dvig == 33)
				{
					BBought.SetActive(true);
					BBuy.SetActive(false);
				}
				else
				{
					BBuy.SetActive(true);
					BBought.SetActive(false);
				}
				break;
		}
		Updater();
	}

	/// <summary>
	/// Turns off all 33 engine description panels and refreshes.
	/// </summary>
	void CloseAllMotor()
	{
		PMot1.SetActive(false);
		PMot2.SetActive(false);
			PMot3.SetActive(false);
			PMot4.SetActive(false);
			PMot5.SetActive(false);
			PMot6.SetActive(false);
			PMot7.SetActive(false);
			PMot8.SetActive(false);
			PMot9.SetActive(false);
			PMot10.SetActive(false);
			PMot11.SetActive(false);
			PMot12.SetActive(false);
			PMot13.SetActive(false);
			PMot14.SetActive(false);
			PMot15.SetActive(false);
			PMot16.SetActive(false);
			PMot17.SetActive(false);
			PMot18.SetActive(false);
			PMot19.SetActive(false);
			PMot20.SetActive(false);
			PMot21.SetActive(false);
			PMot22.SetActive(false);
			PMot23.SetActive(false);
			PMot24.SetActive(false);
			PMot25.SetActive(false);
			PMot26.SetActive(false);
			PMot27.SetActive(false);
			PMot28.SetActive(false);
			PMot29.SetActive(false);
			PMot30.SetActive(false);
			PMot31.SetActive(false);
			PMot32.SetActive(false);
		PMot33.SetActive(false);
		Updater();
	}

	/// <summary>
	/// Clears the engine shop: panel, description panels, every option button, then the buy and
	/// bought buttons. i keeps its last value.
	/// </summary>
	public void CloseBuyMotorPanel()
	{
		PanelBuyMotor.SetActive(false);

		CloseAllMotor();

		NMot1.SetActive(false);
		NMot2.SetActive(false);
			NMot3.SetActive(false);
			NMot4.SetActive(false);
			NMot5.SetActive(false);
			NMot6.SetActive(false);
			NMot7.SetActive(false);
			NMot8.SetActive(false);
			NMot9.SetActive(false);
			NMot10.SetActive(false);
			NMot11.SetActive(false);
			NMot12.SetActive(false);
			NMot13.SetActive(false);
			NMot14.SetActive(false);
			NMot15.SetActive(false);
			NMot16.SetActive(false);
			NMot17.SetActive(false);
			NMot18.SetActive(false);
			NMot19.SetActive(false);
			NMot20.SetActive(false);
			NMot21.SetActive(false);
			NMot22.SetActive(false);
			NMot23.SetActive(false);
			NMot24.SetActive(false);
			NMot25.SetActive(false);
			NMot26.SetActive(false);
			NMot27.SetActive(false);
			NMot28.SetActive(false);
			NMot29.SetActive(false);
			NMot30.SetActive(false);
			NMot31.SetActive(false);
			NMot32.SetActive(false);
		NMot33.SetActive(false);
		Updater();

		BBuy.SetActive(false);
		BBought.SetActive(false);
	}

    /// <summary>
    /// Installs engine i. It copies i into dvig and charges Main.Money. It sets maxdamage, toplivo,
    /// maxspeed, maxacceleration and engine life from a table keyed only by engine id, and fills
    /// the current damage, acceleration and engine life to their maxima. Example: i = 9 subtracts
    /// 20000 and sets damage 24, fuel label AI80, acceleration 550 and engine life 18000. Each
    /// price equals the costmotor that Updater later gives that dvig, which RemontMotor uses.
    /// </summary>
    public void BuyNewMotor()
    {
		// dvig takes i before the switch. An i outside 1 to 33 changes dvig, but no price or stat.
		dvig = i;

		switch (i)
		{
			// The table does not depend on carnumber: an engine offered to two car groups gives
			// both the same values.
			case 1: Main.Money -= 5000; maxdamage = 9; damage = maxdamage; toplivo = "AI92"; maxspeed = -3426.3f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 20000; motorResCurr = motorResMax; break;
			case 2: Main.Money -= 7000; maxdamage = 10; damage = maxdamage; toplivo = "AI92"; maxspeed = -3807; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 20000;  motorResCurr = motorResMax; break;
			case 3: Main.Money -= 10000; maxdamage = 11; damage = maxdamage; toplivo = "AI92"; maxspeed = -4187.7f; maxacceleration = 1000; acceleration = maxacceleration; motorResMax = 25000; motorResCurr = motorResMax; break;
			case 4: Main.Money -= 7000; maxdamage = 11; damage = maxdamage; toplivo = "AI80"; maxspeed = -2664.9f; maxacceleration = 600; acceleration = maxacceleration; motorResMax = 20000;  motorResCurr = motorResMax; break;
			case 5: Main.Money -= 7000; maxdamage = 14; damage = maxdamage; toplivo = "AI80"; maxspeed = -2855.25f; maxacceleration = 700; acceleration = maxacceleration; motorResMax = 20000;  motorResCurr = motorResMax; break;
			case 6: Main.Money -= 12000; maxdamage = 12; damage = maxdamage; toplivo = "AI92"; maxspeed = -3426.3f;  maxacceleration = 800; acceleration = maxacceleration; motorResMax = 25000;  motorResCurr = motorResMax; break;
			case 7: Main.Money -= 17000; maxdamage = 9; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3045.6f; maxacceleration = 800; acceleration = maxacceleration;  motorResMax = 30000; motorResCurr = motorResMax; break;
			case 8: Main.Money -= 25000; maxdamage = 15; damage = maxdamage; toplivo = "AI98"; maxspeed = -4187.7f;  maxacceleration = 1100; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
			case 9: Main.Money -= 20000; maxdamage = 24; damage = maxdamage; toplivo = "AI80"; maxspeed = -2284.2f; maxacceleration = 550; acceleration = maxacceleration; motorResMax = 18000;  motorResCurr = motorResMax; break;
			case 10: Main.Money -= 35000; maxdamage = 20; damage = maxdamage; toplivo = "Dizel"; maxspeed = -2664.9f; maxacceleration = 700; acceleration = maxacceleration; motorResMax = 25000;  motorResCurr = motorResMax; break;
			case 11: Main.Money -= 40000; maxdamage = 22; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3045.6f; maxacceleration = 850; acceleration = maxacceleration; motorResMax = 23000;  motorResCurr = motorResMax; break;
			case 12: Main.Money -= 50000; maxdamage = 33; damage = maxdamage; toplivo = "AI80"; maxspeed = -2664.9f; maxacceleration = 600; acceleration = maxacceleration; motorResMax = 20000;  motorResCurr = motorResMax; break;
			case 13: Main.Money -= 70000; maxdamage = 27; damage = maxdamage; toplivo = "Dizel"; maxspeed = -2664.9f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 25000;  motorResCurr = motorResMax; break;
			case 14: Main.Money -= 85000; maxdamage = 29; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3045.6f; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 30000;  motorResCurr = motorResMax; break;
			case 15: Main.Money -= 70000; maxdamage = 30; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3045.6f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 35000; motorResCurr = motorResMax; break;
			case 16: Main.Money -= 100000; maxdamage = 32; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 32000;  motorResCurr = motorResMax; break;
			case 17: Main.Money -= 70000; maxdamage = 33; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f;  acceleration = 800; motorResMax=18000;  motorResCurr = motorResMax; break;

			// Ids 18 to 33 are the engines ShowMotors offers to cars 43 to 49.
			case 18: Main.Money -= 7000; maxdamage = 11; damage = maxdamage; toplivo = "AI80"; maxspeed = -3045.6f; maxacceleration = 750; acceleration = maxacceleration; motorResMax = 20000; motorResCurr = motorResMax; break;
			case 19: Main.Money -= 7000; maxdamage = 11; damage = maxdamage; toplivo = "AI80"; maxspeed = -3426.3f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 20000; motorResCurr = motorResMax; break;
			case 20: Main.Money -= 12000; maxdamage = 12; damage = maxdamage; toplivo = "AI92"; maxspeed = -3807; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 25000; motorResCurr = motorResMax; break;
			case 21: Main.Money -= 17000; maxdamage = 9; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 30000; motorResCurr = motorResMax; break;
			case 22: Main.Money -= 25000; maxdamage = 15; damage = maxdamage; toplivo = "AI98"; maxspeed = -4568.7f; maxacceleration = 1250; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
			case 23: Main.Money -= 20000; maxdamage = 26; damage = maxdamage; toplivo = "AI80"; maxspeed = -2664.9f; maxacceleration = 700; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
			case 24: Main.Money -= 20000; maxdamage = 21; damage = maxdamage; toplivo = "AI80"; maxspeed = -3045.6f; maxacceleration = 750; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
			case 25: Main.Money -= 20000; maxdamage = 23; damage = maxdamage; toplivo = "AI92"; maxspeed = -3045.6f; maxacceleration = 800; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
			case 26: Main.Money -= 35000; maxdamage = 20; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3045.6f; maxacceleration = 850; acceleration = maxacceleration; motorResMax = 25000; motorResCurr = motorResMax; break;
			case 27: Main.Money -= 40000; maxdamage = 18; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 25000; motorResCurr = motorResMax; break;
			case 28: Main.Money -= 40000; maxdamage = 21; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f; maxacceleration = 950; acceleration = maxacceleration; motorResMax = 23000; motorResCurr = motorResMax; break;
			case 29: Main.Money -= 40000; maxdamage = 20; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3807; maxacceleration = 1050; acceleration = maxacceleration; motorResMax = 23000; motorResCurr = motorResMax; break;
			case 30: Main.Money -= 50000; maxdamage = 35; damage = maxdamage; toplivo = "AI80"; maxspeed = -3045.6f; maxacceleration = 850; acceleration = maxacceleration; motorResMax = 20000; motorResCurr = motorResMax; break;
			case 31: Main.Money -= 70000; maxdamage = 27; damage = maxdamage; toplivo = "AI80"; maxspeed = -3426.3f; maxacceleration = 950; acceleration = maxacceleration; motorResMax = 25000; motorResCurr = motorResMax; break;
			case 32: Main.Money -= 85000; maxdamage = 29; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3807; maxacceleration = 1050; acceleration = maxacceleration; motorResMax = 30000; motorResCurr = motorResMax; break;
			case 33: Main.Money -= 70000; maxdamage = 33; damage = maxdamage; toplivo = "Dizel"; maxspeed = -3426.3f; maxacceleration = 900; acceleration = maxacceleration; motorResMax = 18000; motorResCurr = motorResMax; break;
		}
		// Marks the selection as installed, so ShowNmot for the same id will now show bought.
		BBought.SetActive(true);
        BBuy.SetActive(false);

        // Saves the new engine into the car's stored fields, then reloads. Updater's dvig switch
        // then sets costmotor to this engine's price and shows its repair image.
        SetSTO();
        Updater();
    }

    /// <summary>
    /// Restores engine life, acceleration and damage to their maxima and charges by wear. a is the
    /// share of life left, and the charge is (1 - a) * costmotor * 0.7, truncated toward zero.
    /// Example: 15000 of 20000 left with costmotor 7000 gives a = 0.75 and a charge of 1225. A full
    /// engine costs 0 and a fully worn one 70% of its price, the same figure Updater shows in
    /// costmotorText.
    /// </summary>
    public void RemontMotor()
    {
		// a must be taken before motorResCurr is reset on the next line; taken afterward it would
		// be 1 and the repair would cost nothing.
		float a = motorResCurr / motorResMax;
		motorResCurr = motorResMax;
		acceleration = maxacceleration;
		damage = maxdamage;
		// The int cast drops any fraction. For example, 1225.7 is charged as 1225.
		Main.Money -= (int)((1 - a) * costmotor * 0.7f);


		// Saves the restored values. Without this, Updater would reload the worn values while the
		// money stayed spent.
		SetSTO();
		Updater();
    }

    /// <summary>
    /// Pad repair at a flat price: the charge is costkolodki whatever the wear, so repairing unworn
    /// pads still costs the full amount.
    /// </summary>
    public void RemontKolodki()
    {
		kolodkiResCurr = kolodkiResMax;
		brakeForce = maxbrakeForce;
		Main.Money -= costkolodki;


		SetSTO();
		Updater();

    }

    /// <summary>
    /// Writes every local stat and installed part tier back to the static fields of the current car
    /// group, picked by carnumber. Car numbers in one case share one stored set, so cars 1, 8, 9
    /// and 10 overwrite the same values. Each case must use the same fields that Updater reads for
    /// that group, or a purchase will not survive the reload.
    /// </summary>
    public void SetSTO()
    {
        switch (carnumber)
        {
			// Zero writes nothing. So does any carnumber above 49, since there is no default case.
			case 0: break;   
			    
			// Four car numbers share one field set here; a purchase made with any of them changes
			// the stats seen by all four.
			case 1:
			case 8:
			case 9:
			case 10:
					Main.MotorResMax1 = motorResMax;
					Main.MotorResCurr1 = motorResCurr;
					Main.KolodkiResMax1 = kolodkiResMax;
					Main.KolodkiResCurr1 = kolodkiResCurr;
					Main.BrakeForceIzh2715 = brakeForce;
					Main.AccelerationIzh2715 = acceleration;
					Main.DamageIzh2715 = damage;
					Main.FuelIzh2715 = fuel;
					Main.CarryingIzh2715 = carrying;
					Main.MaxSpeedIzh2715 = maxspeed;
					Dvigateli.MaxfuelIzh = maxfuel;
					Main.MaxbrakeForce1 = maxbrakeForce;
					Main.Maxacceleration1 = maxacceleration;
					Main.Maxdamage1 = maxdamage;
					Dvigateli.DvigIzh = dvig;
					Dvigateli.ToplivoIzh = toplivo;
					Dvigateli.ResIzh = res;
					Dvigateli.BakIzh = bak;
					Dvigateli.KolIzh = kol; break;
					
			case 2:
			case 11:
			case 12:
			case 13:
				Main.MotorResMax2 = motorResMax; 
				Main.MotorResCurr2 = motorResCurr; 
				Main.KolodkiResMax2 = kolodkiResMax;
				Main.KolodkiResCurr2 = kolodkiResCurr;
				Main.BrakeForceUaz = brakeForce;
				Main.AccelerationUaz = acceleration;
				Main.DamageUaz = damage; 
				Main.FuelUaz = fuel; 
				Main.CarryingUaz = carrying;
				Main.MaxSpeedUaz = maxspeed;
				Dvigateli.MaxfuelUaz = maxfuel;
				Main.MaxbrakeForce2 = maxbrakeForce;  
				Main.Maxacceleration2 = maxacceleration;
				Main.Maxdamage2 = maxdamage;
				Dvigateli.DvigUaz = dvig; 
				Dvigateli.ToplivoUaz = toplivo; 
				Dvigateli.ResUaz = res;
				Dvigateli.BakUaz = bak;
				Dvigateli.KolUaz = kol; break;
				
				// Car 3 has its own stored set, even though the shop shows it the pad and tank
				// buttons of cars 2, 11, 12 and 13.
				case 3: 
					Main.MotorResMax3 = motorResMax; 
					Main.MotorResCurr3 = motorResCurr; 
					Main.KolodkiResMax3 = kolodkiResMax;
					Main.KolodkiResCurr3 = kolodkiResCurr;
					Main.BrakeForceUazkomandos = brakeForce;
					Main.AccelerationUazkomandos = acceleration;
					Main.DamageUazkomandos = damage; 
					Main.FuelUazkomandos = fuel; 
					Main.CarryingUazkomandos = carrying;
					Main.MaxSpeedUazkomandos = maxspeed;
					Dvigateli.MaxfuelUazcomandos = maxfuel;
					Main.MaxbrakeForce3 = maxbrakeForce; 
					Main.Maxacceleration3 = maxacceleration;
					Main.Maxdamage3 = maxdamage;
					Dvigateli.DvigUazcomandos = dvig; 
					Dvigateli.ToplivoUazcomandos = toplivo; 
					Dvigateli.ResUazcomandos = res; 
					Dvigateli.BakUazcomandos = bak; 
					Dvigateli.KolUazcomandos = kol; break;
					
				case 4:
				case 14:
				case 15:
				case 16:
					Main.MotorResMax4 = motorResMax; 
					Main.MotorResCurr4 = motorResCurr;
					Main.KolodkiResMax4 = kolodkiResMax;
					Main.KolodkiResCurr4 = kolodkiResCurr;
					Main.BrakeForceGazel3302 = brakeForce;
					Main.AccelerationGazel3302 = acceleration;
					Main.DamageGazel3302 = damage; 
					Main.FuelGazel3302 = fuel; 
					Main.CarryingGazel3302 = carrying;
					Main.MaxSpeedGazel3302 = maxspeed; 
					Dvigateli.MaxfuelGazel = maxfuel;
					Main.MaxbrakeForce4 = maxbrakeForce; 
					Main.Maxacceleration4 = maxacceleration;
					Main.Maxdamage4 = maxdamage;
					Dvigateli.DvigGazel = dvig; 
					Dvigateli.ToplivoGazel = toplivo; 
					Dvigateli.ResGazel = res; 
					Dvigateli.BakGazel = bak; 
					Dvigateli.KolGazel = kol; break;
					
				case 5:
				case 17:
				case 18:
					Main.MotorResMax5 = motorResMax; 
					Main.MotorResCurr5 = motorResCurr;
					Main.KolodkiResMax5 = kolodkiResMax;
					Main.KolodkiResCurr5 = kolodkiResCurr;
					Main.BrakeForceGaz53 = brakeForce;
					Main.AccelerationGaz53 = acceleration;
					Main.DamageGaz53 = damage; 
					Main.FuelGaz53 = fuel; 
					Main.CarryingGaz53 = carrying;
					Main.MaxSpeedGaz53 = maxspeed; 
					Dvigateli.MaxfuelGaz53 = maxfuel;
					Main.MaxbrakeForce5 = maxbrakeForce; 
					Main.Maxacceleration5 = maxacceleration;
					Main.Maxdamage5 = maxdamage;
					Dvigateli.DvigGaz53 = dvig; 
					Dvigateli.ToplivoGaz53 = toplivo; 
					Dvigateli.ResGaz53 = res; 
					Dvigateli.BakGaz53 = bak; 
					Dvigateli.KolGaz53 = kol; break;
					
				case 6:
				case 19:
				case 20:
					Main.MotorResMax6 = motorResMax; 
					Main.MotorResCurr6 = motorResCurr;
					Main.KolodkiResMax6 = kolodkiResMax;
					Main.KolodkiResCurr6 = kolodkiResCurr;
					Main.BrakeForceZil130 = brakeForce;
					Main.AccelerationZil130 = acceleration;
					Main.DamageZil130 = damage; 
					Main.FuelZil130 = fuel; 
					Main.CarryingZil130 = carrying;
					Main.MaxSpeedZil130 = maxspeed;
					Dvigateli.MaxfuelZil = maxfuel;
					Main.MaxbrakeForce6 = maxbrakeForce; 
					Main.Maxacceleration6 = maxacceleration;
					Main.Maxdamage6 = maxdamage;
					Dvigateli.DvigZil = dvig; 
					Dvigateli.ToplivoZil = toplivo; 
					Dvigateli.ResZil = res; 
					Dvigateli.BakZil = bak; 
					Dvigateli.KolZil = kol; break;
					
				case 7:
				case 21:
				case 22:
					Main.MotorResMax7 = motorResMax; 
					Main.MotorResCurr7 = motorResCurr;
					Main.KolodkiResMax7 = kolodkiResMax;
					Main.KolodkiResCurr7 = kolodkiResCurr;
					Main.BrakeForceZil130b1 = brakeForce;
					Main.AccelerationZil130b1 = acceleration;
					Main.DamageZil130b1 = damage; 
					Main.FuelZil130b1 = fuel; 
					Main.CarryingZil130b1 = carrying;
					Main.MaxSpeedZil130b1 = maxspeed;
					Dvigateli.MaxfuelZilb1 = maxfuel;
					Main.MaxbrakeForce7 = maxbrakeForce; 
					Main.Maxacceleration7 = maxacceleration;
					Main.Maxdamage7 = maxdamage;
					Dvigateli.DvigZilb1 = dvig; 
					Dvigateli.ToplivoZilb1 = toplivo; 
					Dvigateli.ResZilb1 = res; 
					Dvigateli.BakZilb1 = bak; 
					Dvigateli.KolZilb1 = kol; break;
					
			    // From car 23 onward, the stored fields carry group suffixes instead of numeric
			    // indexes, but the list of values written is the same.
			    case 23:
			    case 24:
			    case 25:
			    case 26:
			    case 27:
						Main.MotorResMaxVIS500 = motorResMax;
						Main.MotorResCurrVIS500 = motorResCurr;
						Main.KolodkiResMaxVIS500 = kolodkiResMax;
						Main.KolodkiResCurrVIS500 = kolodkiResCurr;
						Main.BrakeForceVIS500 = brakeForce;
						Main.AccelerationVIS500 = acceleration;
						Main.DamageVIS500 = damage;
						Main.FuelVIS500 = fuel;
						Main.CarryingVIS500 = carrying;
						Main.MaxSpeedVIS500 = maxspeed;
						Dvigateli.MaxfuelVIS500 = maxfuel;
						Main.MaxbrakeForceVIS500 = maxbrakeForce;
						Main.MaxaccelerationVIS500 = maxacceleration;
						Main.MaxdamageVIS500 = maxdamage;
						Dvigateli.DvigVIS500 = dvig;
						Dvigateli.ToplivoVIS500 = toplivo;
						Dvigateli.ResVIS500 = res;
						Dvigateli.BakVIS500 = bak;
						Dvigateli.KolVIS500 = kol; break;
						
				case 28:
				case 29:
				case 30:
				case 31:
				case 32:
						Main.MotorResMaxVIS516 = motorResMax;
						Main.MotorResCurrVIS516 = motorResCurr;
						Main.KolodkiResMaxVIS516 = kolodkiResMax;
						Main.KolodkiResCurrVIS516 = kolodkiResCurr;
						Main.BrakeForceVIS516 = brakeForce;
						Main.AccelerationVIS516 = acceleration;
						Main.DamageVIS516 = damage;
						Main.FuelVIS516 = fuel;
						Main.CarryingVIS516 = carrying;
						Main.MaxSpeedVIS516 = maxspeed;
						Dvigateli.MaxfuelVIS516 = maxfuel;
						Main.MaxbrakeForceVIS516 = maxbrakeForce;
						Main.MaxaccelerationVIS516 = maxacceleration;
						Main.MaxdamageVIS516 = maxdamage;
						Dvigateli.DvigVIS516 = dvig;
						Dvigateli.ToplivoVIS516 = toplivo;
						Dvigateli.ResVIS516 = res;
						Dvigateli.BakVIS516 = bak;
						Dvigateli.KolVIS516 = kol; break;
						
				case 33:
				case 34:
				case 35:
				case 36:
				case 37:
				case 38:
						Main.MotorResMaxVIS504 = motorResMax;
						Main.MotorResCurrVIS504 = motorResCurr;
						Main.KolodkiResMaxVIS504 = kolodkiResMax;
						Main.KolodkiResCurrVIS504 = kolodkiResCurr;
						Main.BrakeForceVIS504 = brakeForce;
						Main.AccelerationVIS504 = acceleration;
						Main.DamageVIS504 = damage;
						Main.FuelVIS504 = fuel;
						Main.CarryingVIS504 = carrying;
						Main.MaxSpeedVIS504 = maxspeed;
						Dvigateli.MaxfuelVIS504 = maxfuel;
						Main.MaxbrakeForceVIS504 = maxbrakeForce;
						Main.MaxaccelerationVIS504 = maxacceleration;
						Main.MaxdamageVIS504 = maxdamage;
						Dvigateli.DvigVIS504 = dvig;
						Dvigateli.ToplivoVIS504 = toplivo;
						Dvigateli.ResVIS504 = res;
						Dvigateli.BakVIS504 = bak;
						Dvigateli.KolVIS504 = kol; break;
						
				case 39:
				case 40:
				case 41:
				case 42:
						Main.MotorResMaxVIS515 = motorResMax;
						Main.MotorResCurrVIS515 = motorResCurr;
						Main.KolodkiResMaxVIS515 = kolodkiResMax;
						Main.KolodkiResCurrVIS515 = kolodkiResCurr;
						Main.BrakeForceVIS515 = brakeForce;
						Main.AccelerationVIS515 = acceleration;
						Main.DamageVIS515 = damage;
						Main.FuelVIS515 = fuel;
						Main.CarryingVIS515 = carrying;
						Main.MaxSpeedVIS515 = maxspeed;
						Dvigateli.MaxfuelVIS515 = maxfuel;
						Main.MaxbrakeForceVIS515 = maxbrakeForce;
						Main.MaxaccelerationVIS515 = maxacceleration;
						Main.MaxdamageVIS515 = maxdamage;
						Dvigateli.DvigVIS515 = dvig;
						Dvigateli.ToplivoVIS515 = toplivo;
						Dvigateli.ResVIS515 = res;
						Dvigateli.BakVIS515 = bak;
						Dvigateli.KolVIS515 = kol; break;

				// Cars 43 to 49 each have their own field set, and none of them stores res. A
				// spring tier bought for them is not saved.
				case 43:
					Main.MotorResMaxclimber452 = motorResMax;
					Main.MotorResCurrclimber452 = motorResCurr;
					Main.KolodkiResMaxclimber452 = kolodkiResMax;
					Main.KolodkiResCurrclimber452 = kolodkiResCurr;
					Main.BrakeForceclimber452 = brakeForce;
					Main.Accelerationclimber452 = acceleration;
					Main.Damageclimber452 = damage;
					Main.Fuelclimber452 = fuel;
					Main.Carryingclimber452 = carrying;
					Main.MaxSpeedclimber452 = maxspeed;
					Dvigateli.Maxfuelclimber452 = maxfuel;
					Main.MaxbrakeForceclimber452 = maxbrakeForce;
					Main.Maxaccelerationclimber452 = maxacceleration;
					Main.Maxdamageclimber452 = maxdamage;
					Dvigateli.Dvigclimber452 = dvig;
					Dvigateli.Toplivoclimber452 = toplivo;				
					Dvigateli.Bakclimber452 = bak;
					Dvigateli.Kolclimber452 = kol; break;

				case 44:
					Main.MotorResMaxHarker322 = motorResMax;
					Main.MotorResCurrHarker322 = motorResCurr;
					Main.KolodkiResMaxHarker322 = kolodkiResMax;
					Main.KolodkiResCurrHarker322 = kolodkiResCurr;
					Main.BrakeForceHarker322 = brakeForce;
					Main.AccelerationHarker322 = acceleration;
					Main.DamageHarker322 = damage;
					Main.FuelHarker322 = fuel;
					Main.CarryingHarker322 = carrying;
					Main.MaxSpeedHarker322 = maxspeed;
					Dvigateli.MaxfuelHarker322 = maxfuel;
					Main.MaxbrakeForceHarker322 = maxbrakeForce;
					Main.MaxaccelerationHarker322 = maxacceleration;
					Main.MaxdamageHarker322 = maxdamage;
					Dvigateli.DvigHarker322 = dvig;
					Dvigateli.ToplivoHarker322 = toplivo;
					Dvigateli.BakHarker322 = bak;
					Dvigateli.KolHarker322 = kol; break;

				case 45:
					Main.MotorResMaxzac3201 = motorResMax;
					Main.MotorResCurrzac3201 = motorResCurr;
					Main.KolodkiResMaxzac3201 = kolodkiResMax;
					Main.KolodkiResCurrzac3201 = kolodkiResCurr;
					Main.BrakeForcezac3201 = brakeForce;
					Main.Accelerationzac3201 = acceleration;
					Main.Damagezac3201 = damage;
					Main.Fuelzac3201 = fuel;
					Main.Carryingzac3201 = carrying;
					Main.MaxSpeedzac3201 = maxspeed;
					Dvigateli.Maxfuelzac3201 = maxfuel;
					Main.MaxbrakeForcezac3201 = maxbrakeForce;
					Main.Maxaccelerationzac3201 = maxacceleration;
					Main.Maxdamagezac3201 = maxdamage;
					Dvigateli.Dvigzac3201 = dvig;
					Dvigateli.Toplivozac3201 = toplivo;
					Dvigateli.Bakzac3201 = bak;
					Dvigateli.Kolzac3201 = kol; break;

				case 46:
					Main.MotorResMaxKzac685 = motorResMax;
					Main.MotorResCurrKzac685 = motorResCurr;
					Main.KolodkiResMaxKzac685 = kolodkiResMax;
					Main.KolodkiResCurrKzac685 = kolodkiResCurr;
					Main.BrakeForceKzac685 = brakeForce;
					Main.AccelerationKzac685 = acceleration;
					Main.DamageKzac685 = damage;
					Main.FuelKzac685 = fuel;
					Main.CarryingKzac685 = carrying;
					Main.MaxSpeedKzac685 = maxspeed;
					Dvigateli.MaxfuelKzac685 = maxfuel;
					Main.MaxbrakeForceKzac685 = maxbrakeForce;
					Main.MaxaccelerationKzac685 = maxacceleration;
					Main.MaxdamageKzac685 = maxdamage;
					Dvigateli.DvigKzac685 = dvig;
					Dvigateli.ToplivoKzac685 = toplivo;
					Dvigateli.BakKzac685 = bak;
					Dvigateli.KolKzac685 = kol; break;

				case 47:
					Main.MotorResMaxzac3205 = motorResMax;
					Main.MotorResCurrzac3205 = motorResCurr;
					Main.KolodkiResMaxzac3205 = kolodkiResMax;
					Main.KolodkiResCurrzac3205 = kolodkiResCurr;
					Main.BrakeForcezac3205 = brakeForce;
					Main.Accelerationzac3205 = acceleration;
					Main.Damagezac3205 = damage;
					Main.Fuelzac3205 = fuel;
					Main.Carryingzac3205 = carrying;
					Main.MaxSpeedzac3205 = maxspeed;
					Dvigateli.Maxfuelzac3205 = maxfuel;
					Main.MaxbrakeForcezac3205 = maxbrakeForce;
					Main.Maxaccelerationzac3205 = maxacceleration;
					Main.Maxdamagezac3205 = maxdamage;
					Dvigateli.Dvigzac3205 = dvig;
					Dvigateli.Toplivozac3205 = toplivo;
					Dvigateli.Bakzac3205 = bak;
					Dvigateli.Kolzac3205 = kol; break;

				case 48:
					Main.MotorResMaxliaz = motorResMax;
					Main.MotorResCurrliaz = motorResCurr;
					Main.KolodkiResMaxliaz = kolodkiResMax;
					Main.KolodkiResCurrliaz = kolodkiResCurr;
					Main.BrakeForceliaz = brakeForce;
					Main.Accelerationliaz = acceleration;
					Main.Damageliaz = damage;
					Main.Fuelliaz = fuel;
					Main.Carryingliaz = carrying;
					Main.MaxSpeedliaz = maxspeed;
					Dvigateli.Maxfuelliaz = maxfuel;
					Main.MaxbrakeForceliaz = maxbrakeForce;
					Main.Maxaccelerationliaz = maxacceleration;
					Main.Maxdamageliaz = maxdamage;
					Dvigateli.Dvigliaz = dvig;
					Dvigateli.Toplivoliaz = toplivo;
					Dvigateli.Bakliaz = bak;
					Dvigateli.Kolliaz = kol; break;

				case 49:
					Main.MotorResMaxikarus = motorResMax;
					Main.MotorResCurrikarus = motorResCurr;
					Main.KolodkiResMaxikarus = kolodkiResMax;
					Main.KolodkiResCurrikarus = kolodkiResCurr;
					Main.BrakeForceikarus = brakeForce;
					Main.Accelerationikarus = acceleration;
					Main.Damageikarus = damage;
					Main.Fuelikarus = fuel;
					Main.Carryingikarus = carrying;
					Main.MaxSpeedikarus = maxspeed;
					Dvigateli.Maxfuelikarus = maxfuel;
					Main.MaxbrakeForceikarus = maxbrakeForce;
					Main.Maxaccelerationikarus = maxacceleration;
					Main.Maxdamageikarus = maxdamage;
					Dvigateli.Dvigikarus = dvig;
					Dvigateli.Toplivoikarus = toplivo;
					Dvigateli.Bakikarus = bak;
					Dvigateli.Kolikarus = kol; break;
		}
		// Because of this call, each BuyNew and Remont method reloads twice: once here and once
		// after SetSTO returns.
		Updater();
    }

	/// <summary>
	/// Central refresh. It syncs the antiradar buttons, takes carnumber from Main.CarNumber, and
	/// loads that group's stats and part tiers into the local fields. It then shows the matching
	/// repair images, sets both repair prices and rewrites the four labels. Most methods call it,
	/// so any local change not first saved by SetSTO is lost at the next call.
	/// </summary>
	void Updater()
	{
		// Any value below 1, including 0, counts as not owned.
		if (Dvigateli.Antiradar < 1)
		{
			BBuyAntiradar.SetActive(true);
			BBoughtAntiradar.SetActive(false);
		}
		else
		{
			BBuyAntiradar.SetActive(false);
			BBoughtAntiradar.SetActive(true);
		}
		// Read again on every call, so the shop follows a car change made elsewhere without being
		// told.
		carnumber = Main.CarNumber;

		switch (carnumber)
		{
			// Zero loads nothing, as does any number above 49. The fields keep the previous car's
			// values, and the labels below are computed from them.
			case 0: break; 
			    
			case 1:
			case 8:
			case 9:
			case 10:
					// Both image sets are cleared first, so only the current car's engine and pad
					// images stay visible.
					CloseMotorRemont();
					CloseKolodkaRemont();

					// These are the fields SetSTO writes for cars 1, 8, 9 and 10. Current and
					// maximum values are both loaded, so repair can restore current to maximum.
					motorResMax = Main.MotorResMax1;
					motorResCurr = Main.MotorResCurr1;
					kolodkiResMax = Main.KolodkiResMax1;
					kolodkiResCurr = Main.KolodkiResCurr1;

					acceleration = Main.AccelerationIzh2715;
					brakeForce = Main.BrakeForceIzh2715;
					damage = Main.DamageIzh2715;
					maxacceleration = Main.Maxacceleration1;
					maxbrakeForce = Main.MaxbrakeForce1;
					maxdamage = Main.Maxdamage1;
					fuel = Main.FuelIzh2715;
					carrying = Main.CarryingIzh2715;
					maxspeed = Main.MaxSpeedIzh2715;
					maxfuel = Dvigateli.MaxfuelIzh;
					dvig = Dvigateli.DvigIzh;
							// costmotor is the purchase price of the installed engine, 5000 to
							// 10000 for this group. If dvig is none of ids 1 to 3, no engine image
							// shows and costmotor keeps its previous value.
							switch (dvig)
							{
								case 1: costmotor = 5000; Motor1.SetActive(true); break;

					            case 2: costmotor = 7000; Motor2.SetActive(true); break;

				                case 3: costmotor = 10000; Motor3.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoIzh;
					res = Dvigateli.ResIzh;
					bak = Dvigateli.BakIzh;
					kol = Dvigateli.KolIzh;
							// kol 1 and 2 take the tier prices BuyNewKol charges this group: 2000
							// and 3000. Any other value, such as 0 for factory pads, gets 1000 and
							// the first pad image.
							switch (kol)
							{
								case 1: costkolodki = 2000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 3000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 1000; Kolodka1.SetActive(true); break;
							}
					break;
					
			// Cars 2, 11, 12 and 13 load their own field set and can install engine 4, 6 or 7.
			case 2:
			case 11:
			case 12:
			case 13:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax2;
					motorResCurr = Main.MotorResCurr2;
					kolodkiResMax = Main.KolodkiResMax2;
					kolodkiResCurr = Main.KolodkiResCurr2;

					acceleration = Main.AccelerationUaz;
					brakeForce = Main.BrakeForceUaz;
					damage = Main.DamageUaz;
					maxacceleration = Main.Maxacceleration2;
					maxbrakeForce = Main.MaxbrakeForce2;
					maxdamage = Main.Maxdamage2;
					fuel = Main.FuelUaz;
					carrying = Main.CarryingUaz;
					maxspeed = Main.MaxSpeedUaz;
					maxfuel = Dvigateli.MaxfuelUaz;
					dvig = Dvigateli.DvigUaz;
							switch (dvig)
							{
								case 4: costmotor = 7000; Motor4.SetActive(true); break;

				                case 6: costmotor = 12000; Motor6.SetActive(true); break;

				                case 7: costmotor = 17000; Motor7.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoUaz;
					res = Dvigateli.ResUaz;
					bak = Dvigateli.BakUaz;
					kol = Dvigateli.KolUaz;
							// Pad repair for this group costs 3000 or 4500 for the bought tiers
							// and 1500 for factory pads.
							switch (kol)
							{
								case 1: costkolodki = 3000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 4500; Kolodka3.SetActive(true); break;

				            default: costkolodki = 1500; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Car 3 offers the same engines and prices as the group above but loads its own
				// stored set.
				case 3:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax3;
					motorResCurr = Main.MotorResCurr3;
					kolodkiResMax = Main.KolodkiResMax3;
					kolodkiResCurr = Main.KolodkiResCurr3;

					acceleration = Main.AccelerationUazkomandos;
					brakeForce = Main.BrakeForceUazkomandos;
					damage = Main.DamageUazkomandos;
					maxacceleration = Main.Maxacceleration3;
					maxbrakeForce = Main.MaxbrakeForce3;
					maxdamage = Main.Maxdamage3;
					fuel = Main.FuelUazkomandos;
					carrying = Main.CarryingUazkomandos;
					maxspeed = Main.MaxSpeedUazkomandos;
					maxfuel = Dvigateli.MaxfuelUazcomandos;
					dvig = Dvigateli.DvigUazcomandos;
							switch (dvig)
							{
								case 4: costmotor = 7000; Motor4.SetActive(true); break;

				                case 6: costmotor = 12000; Motor6.SetActive(true); break;

				                case 7: costmotor = 17000; Motor7.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoUazcomandos;
					res = Dvigateli.ResUazcomandos;
					bak = Dvigateli.BakUazcomandos;
					kol = Dvigateli.KolUazcomandos;
							// Car 3's factory pad repair costs 2500, more than the 1500 of the
							// group above. The bought tiers cost the same.
							switch (kol)
							{
								case 1: costkolodki = 3000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 4500; Kolodka3.SetActive(true); break;

				            default: costkolodki = 2500; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 4, 14, 15 and 16 can install engine 5, 7 or 8, priced 7000, 17000 and
				// 25000.
				case 4:
				case 14:
				case 15:
				case 16:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax4;
					motorResCurr = Main.MotorResCurr4;
					kolodkiResMax = Main.KolodkiResMax4;
					kolodkiResCurr = Main.KolodkiResCurr4;

					acceleration = Main.AccelerationGazel3302;
					brakeForce = Main.BrakeForceGazel3302;
					damage = Main.DamageGazel3302;
					maxacceleration = Main.Maxacceleration4;
					maxbrakeForce = Main.MaxbrakeForce4;
					maxdamage = Main.Maxdamage4;
					fuel = Main.FuelGazel3302;
					carrying = Main.CarryingGazel3302;
					maxspeed = Main.MaxSpeedGazel3302;
					maxfuel = Dvigateli.MaxfuelGazel;
					dvig = Dvigateli.DvigGazel;
							switch (dvig)
							{
								case 5: costmotor = 7000; Motor5.SetActive(true); break;

				                case 7: costmotor = 17000; Motor7.SetActive(true); break;

				                case 8: costmotor = 25000; Motor8.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoGazel;
					res = Dvigateli.ResGazel;
					bak = Dvigateli.BakGazel;
					kol = Dvigateli.KolGazel;
							// Pad repair prices here are 3000, 4500 and a 1500 default, the same
							// as cars 2 to 13.
							switch (kol)
							{
								case 1: costkolodki = 3000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 4500; Kolodka3.SetActive(true); break;

				            default: costkolodki = 1500; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 5, 17 and 18 can install engine 9, 10 or 11, priced 20000 to 40000.
				case 5:
				case 17:
				case 18:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax5;
					motorResCurr = Main.MotorResCurr5;
					kolodkiResMax = Main.KolodkiResMax5;
					kolodkiResCurr = Main.KolodkiResCurr5;

					acceleration = Main.AccelerationGaz53;
					brakeForce = Main.BrakeForceGaz53;
					damage = Main.DamageGaz53;
					maxacceleration = Main.Maxacceleration5;
					maxbrakeForce = Main.MaxbrakeForce5;
					maxdamage = Main.Maxdamage5;
					fuel = Main.FuelGaz53;
					carrying = Main.CarryingGaz53;
					maxspeed = Main.MaxSpeedGaz53;
					maxfuel = Dvigateli.MaxfuelGaz53;
					dvig = Dvigateli.DvigGaz53;
							switch (dvig)
							{
								case 9: costmotor = 20000; Motor9.SetActive(true); break;

				                case 10: costmotor = 35000; Motor10.SetActive(true); break;

				                case 11: costmotor = 40000; Motor11.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoGaz53;
					res = Dvigateli.ResGaz53;
					bak = Dvigateli.BakGaz53;
					kol = Dvigateli.KolGaz53;
							// Pad repair prices double here: 6000, 9000 and a 3000 default.
							switch (kol)
							{
								case 1: costkolodki = 6000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 9000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 3000; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 6, 19 and 20 use engine ids 12 to 14, priced 50000 to 85000.
				case 6:
				case 19:
				case 20:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax6;
					motorResCurr = Main.MotorResCurr6;
					kolodkiResMax = Main.KolodkiResMax6;
					kolodkiResCurr = Main.KolodkiResCurr6;

					acceleration = Main.AccelerationZil130;
					brakeForce = Main.BrakeForceZil130;
					damage = Main.DamageZil130;
					maxacceleration = Main.Maxacceleration6;
					maxbrakeForce  = Main.MaxbrakeForce6;
					maxdamage = Main.Maxdamage6;
					fuel = Main.FuelZil130;
					carrying = Main.CarryingZil130;
					maxspeed = Main.MaxSpeedZil130;
					maxfuel = Dvigateli.MaxfuelZil;
					dvig = Dvigateli.DvigZil;
							switch (dvig)
							{
								case 12: costmotor = 50000; Motor12.SetActive(true); break;

				                case 13: costmotor = 70000; Motor13.SetActive(true); break;

				                case 14: costmotor = 85000; Motor14.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoZil;
					res = Dvigateli.ResZil;
					bak = Dvigateli.BakZil;
					kol = Dvigateli.KolZil;
							// Pad repair prices here are 10000, 15000 and a 5000 default.
							switch (kol)
							{
								case 1: costkolodki = 10000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 15000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 5000; Kolodka1.SetActive(true); break;
							}
					break;
					
			    // Cars 7, 21 and 22 offer the same engines, prices and pad prices as cars 6, 19
			    // and 20, but keep a separate stored set.
			    case 7:
				case 21:
				case 22:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMax7;
					motorResCurr = Main.MotorResCurr7;
					kolodkiResMax = Main.KolodkiResMax7;
					kolodkiResCurr = Main.KolodkiResCurr7;

					acceleration = Main.AccelerationZil130b1;
					brakeForce = Main.BrakeForceZil130b1;
					damage = Main.DamageZil130b1;
					maxacceleration = Main.Maxacceleration7;
					maxbrakeForce  = Main.MaxbrakeForce7;
					maxdamage = Main.Maxdamage7;
					fuel = Main.FuelZil130b1;
					carrying = Main.CarryingZil130b1;
					maxspeed = Main.MaxSpeedZil130b1;
					maxfuel = Dvigateli.MaxfuelZilb1;
					dvig = Dvigateli.DvigZilb1;
							switch (dvig)
							{
								case 12: costmotor = 50000; Motor12.SetActive(true); break;

				                case 13: costmotor = 70000; Motor13.SetActive(true); break;

				                case 14: costmotor = 85000; Motor14.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoZilb1;
					res = Dvigateli.ResZilb1;
					bak = Dvigateli.BakZilb1;
					kol = Dvigateli.KolZilb1;
							switch (kol)
							{
								case 1: costkolodki = 10000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 15000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 5000; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 23 to 27 use engine ids 15 and 16, priced 70000 and 100000.
				case 23:
				case 24:
				case 25:
				case 26:
				case 27:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxVIS500;
					motorResCurr = Main.MotorResCurrVIS500;
					kolodkiResMax = Main.KolodkiResMaxVIS500;
					kolodkiResCurr = Main.KolodkiResCurrVIS500;

					acceleration = Main.AccelerationVIS500;
					brakeForce = Main.BrakeForceVIS500;
					damage = Main.DamageVIS500;
					maxacceleration = Main.MaxaccelerationVIS500;
					maxbrakeForce = Main.MaxbrakeForceVIS500;
					maxdamage = Main.MaxdamageVIS500;
					fuel = Main.FuelVIS500;
					carrying = Main.CarryingVIS500;
					maxspeed = Main.MaxSpeedVIS500;
					maxfuel = Dvigateli.MaxfuelVIS500;
					dvig = Dvigateli.DvigVIS500;
							// The explicit empty default does the same as leaving it out:
							// costmotor keeps its previous value and no image shows.
							switch (dvig)
							{
								case 15: costmotor = 70000; Motor15.SetActive(true); break;

				                case 16: costmotor = 100000; Motor16.SetActive(true); break;

				            default:break;
							}
					toplivo = Dvigateli.ToplivoVIS500;
					res = Dvigateli.ResVIS500;
					bak = Dvigateli.BakVIS500;
					kol = Dvigateli.KolVIS500;
							// Pad repair here costs 14000, 21000 and a 7000 default.
							switch (kol)
							{
								case 1: costkolodki = 14000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 21000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 7000; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 28 to 32 share engines 15 and 16 with cars 23 to 42, so costmotor depends
				// only on the engine id.
				case 28:
				case 29:
				case 30:
				case 31:
				case 32:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxVIS516;
					motorResCurr = Main.MotorResCurrVIS516;
					kolodkiResMax = Main.KolodkiResMaxVIS516;
					kolodkiResCurr = Main.KolodkiResCurrVIS516;

					acceleration = Main.AccelerationVIS516;
					brakeForce = Main.BrakeForceVIS516;
					damage = Main.DamageVIS516;
					maxacceleration = Main.MaxaccelerationVIS516;
					maxbrakeForce = Main.MaxbrakeForceVIS516;
					maxdamage = Main.MaxdamageVIS516;
					fuel = Main.FuelVIS516;
					carrying = Main.CarryingVIS516;
					maxspeed = Main.MaxSpeedVIS516;
					maxfuel = Dvigateli.MaxfuelVIS516;
					dvig = Dvigateli.DvigVIS516;
							switch (dvig)
							{
								case 15: costmotor = 70000; Motor15.SetActive(true); break;

				                case 16: costmotor = 100000; Motor16.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoVIS516;
					res = Dvigateli.ResVIS516;
					bak = Dvigateli.BakVIS516;
					kol = Dvigateli.KolVIS516;
							// This group's pad repair is the highest of the grouped cars: 21000,
							// 30000 and a 10500 default.
							switch (kol)
							{
								case 1: costkolodki = 21000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 30000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 10500; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 33 to 38 use the same engine and pad prices as cars 23 to 27.
				case 33:
				case 34:
				case 35:
				case 36:
				case 37:
				case 38:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxVIS504;
					motorResCurr = Main.MotorResCurrVIS504;
					kolodkiResMax = Main.KolodkiResMaxVIS504;
					kolodkiResCurr = Main.KolodkiResCurrVIS504;

					acceleration = Main.AccelerationVIS504;
					brakeForce = Main.BrakeForceVIS504;
					damage = Main.DamageVIS504;
					maxacceleration = Main.MaxaccelerationVIS504;
					maxbrakeForce = Main.MaxbrakeForceVIS504;
					maxdamage = Main.MaxdamageVIS504;
					fuel = Main.FuelVIS504;
					carrying = Main.CarryingVIS504;
					maxspeed = Main.MaxSpeedVIS504;
					maxfuel = Dvigateli.MaxfuelVIS504;
					dvig = Dvigateli.DvigVIS504;
							switch (dvig)
							{
								case 15: costmotor = 70000; Motor15.SetActive(true); break;

				                case 16: costmotor = 100000; Motor16.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoVIS504;
					res = Dvigateli.ResVIS504;
					bak = Dvigateli.BakVIS504;
					kol = Dvigateli.KolVIS504;
							switch (kol)
							{
								case 1: costkolodki = 14000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 21000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 7000; Kolodka1.SetActive(true); break;
							}
					break;
					
				// Cars 39 to 42 use the same engine and pad prices as cars 28 to 32.
				case 39:
				case 40:
				case 41:
				case 42:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxVIS515;
					motorResCurr = Main.MotorResCurrVIS515;
					kolodkiResMax = Main.KolodkiResMaxVIS515;
					kolodkiResCurr = Main.KolodkiResCurrVIS515;

					acceleration = Main.AccelerationVIS515;
					brakeForce = Main.BrakeForceVIS515;
					damage = Main.DamageVIS515;
					maxacceleration = Main.MaxaccelerationVIS515;
					maxbrakeForce = Main.MaxbrakeForceVIS515;
					maxdamage = Main.MaxdamageVIS515;
					fuel = Main.FuelVIS515;
					carrying = Main.CarryingVIS515;
					maxspeed = Main.MaxSpeedVIS515;
					maxfuel = Dvigateli.MaxfuelVIS515;
					dvig = Dvigateli.DvigVIS515;
							switch (dvig)
							{
								case 15: costmotor = 70000; Motor15.SetActive(true); break;

				                case 16: costmotor = 100000; Motor16.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoVIS515;
					res = Dvigateli.ResVIS515;
					bak = Dvigateli.BakVIS515;
					kol = Dvigateli.KolVIS515;
							switch (kol)
							{
								case 1: costkolodki = 21000; Kolodka2.SetActive(true); break;

					            case 2: costkolodki = 30000; Kolodka3.SetActive(true); break;

				            default: costkolodki = 10500; Kolodka1.SetActive(true); break;
							}
					break;

				// From car 43 onward, each car has a case of its own. Car 43 can install engine
				// 18, 20 or 21.
				case 43:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxclimber452;
					motorResCurr = Main.MotorResCurrclimber452;
					kolodkiResMax = Main.KolodkiResMaxclimber452;
					kolodkiResCurr = Main.KolodkiResCurrclimber452;

					acceleration = Main.Accelerationclimber452;
					brakeForce = Main.BrakeForceclimber452;
					damage = Main.Damageclimber452;
					maxacceleration = Main.Maxaccelerationclimber452;
					maxbrakeForce = Main.MaxbrakeForceclimber452;
					maxdamage = Main.Maxdamageclimber452;
					fuel = Main.Fuelclimber452;
					carrying = Main.Carryingclimber452;
					maxspeed = Main.MaxSpeedclimber452;
					maxfuel = Dvigateli.Maxfuelclimber452;
					dvig = Dvigateli.Dvigclimber452;
							switch (dvig)
							{
								case 18: costmotor = 7000; Motor18.SetActive(true); break;

								case 20: costmotor = 12000; Motor20.SetActive(true); break;

								case 21: costmotor = 17000; Motor21.SetActive(true); break;
							}
					// No spring tier is loaded for cars 43 to 49, so res keeps whatever an earlier
					// car left in it.
					toplivo = Dvigateli.Toplivoclimber452;
					bak = Dvigateli.Bakclimber452;
					kol = Dvigateli.Kolclimber452;
							// Pad repair for car 43 costs 3000, 4500 and a 1500 default, as for
							// cars 2 to 13.
							switch (kol)
							{
								case 1: costkolodki = 3000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 4500; Kolodka3.SetActive(true); break;

								default: costkolodki = 1500; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 44 can install engine 19, 21 or 22, priced 7000, 17000 and 25000.
				case 44:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxHarker322;
					motorResCurr = Main.MotorResCurrHarker322;
					kolodkiResMax = Main.KolodkiResMaxHarker322;
					kolodkiResCurr = Main.KolodkiResCurrHarker322;

					acceleration = Main.AccelerationHarker322;
					brakeForce = Main.BrakeForceHarker322;
					damage = Main.DamageHarker322;
					maxacceleration = Main.MaxaccelerationHarker322;
					maxbrakeForce = Main.MaxbrakeForceHarker322;
					maxdamage = Main.MaxdamageHarker322;
					fuel = Main.FuelHarker322;
					carrying = Main.CarryingHarker322;
					maxspeed = Main.MaxSpeedHarker322;
					maxfuel = Dvigateli.MaxfuelHarker322;
					dvig = Dvigateli.DvigHarker322;
							switch (dvig)
							{
								case 19: costmotor = 7000; Motor19.SetActive(true); break;

								case 21: costmotor = 17000; Motor21.SetActive(true); break;

								case 22: costmotor = 25000; Motor22.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoHarker322;
					bak = Dvigateli.BakHarker322;
					kol = Dvigateli.KolHarker322;
							switch (kol)
							{
								case 1: costkolodki = 3000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 4500; Kolodka3.SetActive(true); break;

								default: costkolodki = 1500; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 45 can install engine 23, 26 or 28, with pad repair at 6000, 9000 and a 3000
				// default.
				case 45:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxzac3201;
					motorResCurr = Main.MotorResCurrzac3201;
					kolodkiResMax = Main.KolodkiResMaxzac3201;
					kolodkiResCurr = Main.KolodkiResCurrzac3201;

					acceleration = Main.Accelerationzac3201;
					brakeForce = Main.BrakeForcezac3201;
					damage = Main.Damagezac3201;
					maxacceleration = Main.Maxaccelerationzac3201;
					maxbrakeForce = Main.MaxbrakeForcezac3201;
					maxdamage = Main.Maxdamagezac3201;
					fuel = Main.Fuelzac3201;
					carrying = Main.Carryingzac3201;
					maxspeed = Main.MaxSpeedzac3201;
					maxfuel = Dvigateli.Maxfuelzac3201;
					dvig = Dvigateli.Dvigzac3201;
							switch (dvig)
							{
								case 23: costmotor = 20000; Motor23.SetActive(true); break;

								case 26: costmotor = 35000; Motor26.SetActive(true); break;

								case 28: costmotor = 40000; Motor28.SetActive(true); break;
							}
					toplivo = Dvigateli.Toplivozac3201;
					bak = Dvigateli.Bakzac3201;
					kol = Dvigateli.Kolzac3201;
							switch (kol)
							{
								case 1: costkolodki = 6000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 9000; Kolodka3.SetActive(true); break;

								default: costkolodki = 3000; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 46 can install engine 24, 27 or 29. Engines 27 and 29 are also offered to
				// car 47 at the same 40000.
				case 46:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxKzac685;
					motorResCurr = Main.MotorResCurrKzac685;
					kolodkiResMax = Main.KolodkiResMaxKzac685;
					kolodkiResCurr = Main.KolodkiResCurrKzac685;

					acceleration = Main.AccelerationKzac685;
					brakeForce = Main.BrakeForceKzac685;
					damage = Main.DamageKzac685;
					maxacceleration = Main.MaxaccelerationKzac685;
					maxbrakeForce = Main.MaxbrakeForceKzac685;
					maxdamage = Main.MaxdamageKzac685;
					fuel = Main.FuelKzac685;
					carrying = Main.CarryingKzac685;
					maxspeed = Main.MaxSpeedKzac685;
					maxfuel = Dvigateli.MaxfuelKzac685;
					dvig = Dvigateli.DvigKzac685;
							switch (dvig)
							{
								case 24: costmotor = 20000; Motor24.SetActive(true); break;

								case 27: costmotor = 40000; Motor27.SetActive(true); break;

								case 29: costmotor = 40000; Motor29.SetActive(true); break;
							}
					toplivo = Dvigateli.ToplivoKzac685;
					bak = Dvigateli.BakKzac685;
					kol = Dvigateli.KolKzac685;
							switch (kol)
							{
								case 1: costkolodki = 6000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 9000; Kolodka3.SetActive(true); break;

								default: costkolodki = 3000; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 47 differs from car 46 only in its first engine, id 25, and in its own
				// stored fields.
				case 47:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxzac3205;
					motorResCurr = Main.MotorResCurrzac3205;
					kolodkiResMax = Main.KolodkiResMaxzac3205;
					kolodkiResCurr = Main.KolodkiResCurrzac3205;

					acceleration = Main.Accelerationzac3205;
					brakeForce = Main.BrakeForcezac3205;
					damage = Main.Damagezac3205;
					maxacceleration = Main.Maxaccelerationzac3205;
					maxbrakeForce = Main.MaxbrakeForcezac3205;
					maxdamage = Main.Maxdamagezac3205;
					fuel = Main.Fuelzac3205;
					carrying = Main.Carryingzac3205;
					maxspeed = Main.MaxSpeedzac3205;
					maxfuel = Dvigateli.Maxfuelzac3205;
					dvig = Dvigateli.Dvigzac3205;
							switch (dvig)
							{
								case 25: costmotor = 20000; Motor25.SetActive(true); break;

								case 27: costmotor = 40000; Motor27.SetActive(true); break;

								case 29: costmotor = 40000; Motor29.SetActive(true); break;
							}
					toplivo = Dvigateli.Toplivozac3205;
					bak = Dvigateli.Bakzac3205;
					kol = Dvigateli.Kolzac3205;
							switch (kol)
							{
								case 1: costkolodki = 6000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 9000; Kolodka3.SetActive(true); break;

								default: costkolodki = 3000; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 48 can install engine 30, 31 or 32, priced 50000 to 85000, with pad repair
				// at 10000, 15000 and a 5000 default.
				case 48:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxliaz;
					motorResCurr = Main.MotorResCurrliaz;
					kolodkiResMax = Main.KolodkiResMaxliaz;
					kolodkiResCurr = Main.KolodkiResCurrliaz;

					acceleration = Main.Accelerationliaz;
					brakeForce = Main.BrakeForceliaz;
					damage = Main.Damageliaz;
					maxacceleration = Main.Maxaccelerationliaz;
					maxbrakeForce = Main.MaxbrakeForceliaz;
					maxdamage = Main.Maxdamageliaz;
					fuel = Main.Fuelliaz;
					carrying = Main.Carryingliaz;
					maxspeed = Main.MaxSpeedliaz;
					maxfuel = Dvigateli.Maxfuelliaz;
					dvig = Dvigateli.Dvigliaz;
							switch (dvig)
							{
								case 30: costmotor = 50000; Motor30.SetActive(true); break;

								case 31: costmotor = 70000; Motor31.SetActive(true); break;

								case 32: costmotor = 85000; Motor32.SetActive(true); break;
							}
					toplivo = Dvigateli.Toplivoliaz;
					bak = Dvigateli.Bakliaz;
					kol = Dvigateli.Kolliaz;
							switch (kol)
							{
								case 1: costkolodki = 10000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 15000; Kolodka3.SetActive(true); break;

								default: costkolodki = 5000; Kolodka1.SetActive(true); break;
							}
					break;

				// Car 49 has a single engine, id 33, at 70000. Any other dvig leaves costmotor
				// unchanged and shows no image.
				case 49:
					CloseMotorRemont();
					CloseKolodkaRemont();

					motorResMax = Main.MotorResMaxikarus;
					motorResCurr = Main.MotorResCurrikarus;
					kolodkiResMax = Main.KolodkiResMaxikarus;
					kolodkiResCurr = Main.KolodkiResCurrikarus;

					acceleration = Main.Accelerationikarus;
					brakeForce = Main.BrakeForceikarus;
					damage = Main.Damageikarus;
					maxacceleration = Main.Maxaccelerationikarus;
					maxbrakeForce = Main.MaxbrakeForceikarus;
					maxdamage = Main.Maxdamageikarus;
					fuel = Main.Fuelikarus;
					carrying = Main.Carryingikarus;
					maxspeed = Main.MaxSpeedikarus;
					maxfuel = Dvigateli.Maxfuelikarus;
					dvig = Dvigateli.Dvigikarus;
							switch (dvig)
							{
								case 33: costmotor = 70000; Motor33.SetActive(true); break;
							}
					toplivo = Dvigateli.Toplivoikarus;
					bak = Dvigateli.Bakikarus;
					kol = Dvigateli.Kolikarus;
							// Pad repair for car 49 costs 14000, 21000 and a 7000 default.
							switch (kol)
							{
								case 1: costkolodki = 14000; Kolodka2.SetActive(true); break;

								case 2: costkolodki = 21000; Kolodka3.SetActive(true); break;

								default: costkolodki = 7000; Kolodka1.SetActive(true); break;
							}
				break;
		}
		// The same wear share as in RemontMotor, so the price shown is what RemontMotor will
		// charge if nothing changes first. Example: 10000 of 20000 left with costmotor 50000 gives
		// 0.5 * 50000 * 0.7 = 17500.
		float cm = motorResCurr / motorResMax;
		// float.ToString uses the current culture, so a fractional engine life prints with that
		// culture's decimal separator before "km".
		motortextcur.text = "Engine life \n" + motorResCurr.ToString() + "km";
        kolodkitextcur.text = "Brake pads life \n" + kolodkiResCurr.ToString() + "km";
        // The cast drops any fraction, just as in RemontMotor, so the label and the charge are the
        // same whole number.
        costmotorText.text = ((int)((1 - cm) * costmotor * 0.7f)).ToString()+"R";
        // The pad price needs no wear calculation because RemontKolodki charges costkolodki flat.
        costkolotdkiText.text = costkolodki.ToString()+"R";
	}
}

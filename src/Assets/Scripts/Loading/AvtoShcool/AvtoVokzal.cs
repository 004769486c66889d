/*
 * Prepares a cargo run between cities and starts it. Every frame, Update copies the current city
 * and car number from the static Main class. It takes the carrying value for that car, and shows
 * GoButton only for car numbers 43 to 49. A Play method, one per destination, opens PanelInfo,
 * sets the distance and route number for the current city, computes the cost and fills the three
 * text fields. GoToLevel then passes the route number to GameMenedjer and the cost to Main, and
 * loads the Loading scene, so a Play method has to run before it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

   
public class AvtoVokzal : MonoBehaviour
{
    /// <summary>
    /// Overwritten from Main.NameCity in every Update, so a value set in the Inspector does not
    /// last.
    /// </summary>
    public string nameCity;
    [HeaderAttribute("панель для старта где указаны расстояние вес стоимость")]
    public GameObject PanelInfo;
    /// <summary>
    /// Car number copied from Main each frame; it selects which Main carrying field is used.
    /// </summary>
    int carnumber;
    public int rasstoyanie;
    /// <summary>
    /// Set in Update from the current car; when the car number is 0 or unknown it keeps its last
    /// value.
    /// </summary>
    public float carrying;
    /// <summary>
    /// Reset to 1 at the end of every Update, so in practice cost is distance times carrying.
    /// </summary>
    public float priceGruz;
    public Text costText;
    public Text carryingText;
    public Text rasstoyanieText;
    public float cost;
    public GameObject GoButton;
    /// <summary>
    /// Route number for the chosen pair of cities; GoToLevel passes it on as
    /// GameMenedjer.levelName, and it stays 0 until a Play method sets it.
    /// </summary>
    int way;
    /// <summary>
    /// закрытия всех панеле авто вокзала
    /// </summary>
    public void CloseAllpanelAvtovokzal()
    {
        PanelInfo.SetActive(false);
    }



    public void PlayBrino()
    {
        PanelInfo.SetActive(true);
        // The current city picks the distance and route. When the current city is the destination
        // itself (brino here) or matches no case, rasstoyanie and way keep whatever the previous
        // call left.
        switch (nameCity)
        {

            case "brino":
                break;
                
            case "hazar":
                rasstoyanie = 300;
                way = 9;
                break;
            case "kobi":
                rasstoyanie = 300;
                way = 13;
                break;
            case "yugan":
                rasstoyanie = 320;
                way = 17;
                break;
            case "gornozavodsk":
                rasstoyanie = 280;
                way = 5;
                break;
        }
        // Example: from hazar to brino, rasstoyanie 300, priceGruz 1 and carrying 2 give cost 600.
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }


    /// <summary>
    /// Same pattern with the hazar destination; each pair has the same distance both ways but its
    /// own route number, e.g. brino to hazar is 300 with route 2, hazar to brino is 300 with route
    /// 9.
    /// </summary>
    public void PlayHazar()
    {
        PanelInfo.SetActive(true);
        switch (nameCity)
        {

            case "brino":
                rasstoyanie = 300;
                way = 2;
                break;

            case "hazar":
                break;

            case "kobi":
                rasstoyanie = 600;
                way = 15;
                break;
            case "yugan":
                rasstoyanie = 620;
                way = 19;
                break;
            case "gornozavodsk":
                rasstoyanie = 580;
                way = 6;
                break;
        }
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }


    public void PlayKobi()
    {
        PanelInfo.SetActive(true);
        switch (nameCity)
        {

            case "brino":
                rasstoyanie = 300;
                way = 3;
                break;

            case "hazar":
                rasstoyanie = 600;
                way = 11;
                break;

            case "kobi":
                break;
            case "yugan":
                rasstoyanie = 620;
                way = 20;
                break;
            case "gornozavodsk":
                rasstoyanie = 600;
                way = 7;
                break;
                
        }
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }

    public void PlayYugan()
    {
        PanelInfo.SetActive(true);
        switch (nameCity)
        {

            case "brino":
                rasstoyanie = 320;
                way = 4;
                break;

            case "hazar":
                rasstoyanie = 620;
                way = 12;
                break;

            case "kobi":
                rasstoyanie = 620;
                way = 16;
                break;
            case "yugan":
                break;
            case "gornozavodsk":
                rasstoyanie = 600;
                way = 8;
                break;
            // Yugan is the only destination with a borovsk case, matching the single case in
            // PlayBorovsk.
            case "borovsk":
                rasstoyanie = 260;
                way = 22;
                break;

        }
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }

    public void PlayGornozavodsk()
    {
        PanelInfo.SetActive(true);
        switch (nameCity)
        {

            case "brino":
                rasstoyanie = 280;
                way = 1;
                break;

            case "hazar":
                rasstoyanie = 580;
                way = 10;
                break;

            case "kobi":
                rasstoyanie = 580;
                way = 14;
                break;
            case "yugan":
                rasstoyanie = 600;
                way = 18;
                break;
            case "gornozavodsk":
                break;
        }
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }

    public void PlayBorovsk()
    {
        PanelInfo.SetActive(true);
        // Only a start in yugan is handled; from any other city the panel opens with the previous
        // distance and route, and the cost is recomputed from that old distance and the current
        // carrying.
        switch (nameCity)
        {
           
            case "yugan":
                rasstoyanie = 260;
                way = 21;
                break;
               
        }
        cost = rasstoyanie * priceGruz * carrying;
        costText.text = cost.ToString();
        rasstoyanieText.text = rasstoyanie.ToString();
        carryingText.text = carrying.ToString();


    }


    public void GoToLevel()
    {
        PanelInfo.SetActive(false);
        // Route and cost come from the most recent Play call.
        GameMenedjer.levelName = way;
        SceneManager.LoadScene("Loading");
        // SceneManager.LoadScene does not complete the scene switch before returning, so this
        // assignment after it still runs.
        Main.Cost = cost;
        
    }



    void Start()
    {
        

    }

    void Update()
    {

        // Polled every frame rather than pushed, so a change in Main appears here on the next
        // frame.
        nameCity = Main.NameCity;
        carnumber = Main.CarNumber;
        // Only car numbers 43 to 49 have a carrying value and enable the start button; 0 and every
        // other number hide it.
        switch (carnumber)
        {
            case 0:
                GoButton.SetActive(false);
                break;

            case 43:
                carrying = Main.Carryingclimber452;
                GoButton.SetActive(true);
                break;
            case 44:
                carrying = Main.CarryingHarker322;
                GoButton.SetActive(true);
                break;
            case 45:
                carrying = Main.Carryingzac3201;
                GoButton.SetActive(true);
                break;
            case 46:
                carrying = Main.CarryingKzac685;
                GoButton.SetActive(true);
                break;
            case 47:
                carrying = Main.Carryingzac3205;
                GoButton.SetActive(true);
                break;
            case 48:
                carrying = Main.Carryingliaz;
                GoButton.SetActive(true);
                break;
            case 49:
                carrying = Main.Carryingikarus;
                GoButton.SetActive(true);
                break;
            default:
                GoButton.SetActive(false);
                break;

        }
        priceGruz = 1f;
    }

}

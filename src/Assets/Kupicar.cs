/*
 * A Unity shop screen that lets the player browse vehicles by category, see whether each one is
 * already owned, and buy it with the shared balance in Main. A category method shows the
 * category's buttons and one default detail panel. A ShowCarN method swaps the detail panel within
 * that group. Both record the selection in carname and price, then choose which of BBuy, BBought
 * or OpnCategori to show from Main's category counter and ownership string. BuyCar then uses the
 * recorded carname and price to charge Main.Money and set the matching Main.Active* string to
 * "true".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Every public method here is a UI entry point. They communicate only through the carname/price
/// pair, the visibility of the scene objects and the static fields on Main, so the order of clicks
/// decides what BuyCar acts on.
/// </summary>
public class Kupicar : MonoBehaviour
{
    /// <summary>
    /// Key of the current selection, "car1" to "car30", written by every category and ShowCarN
    /// method. BuyCar maps it to an ownership field; a key with no case leaves ownership unchanged
    /// but still charges the price.
    /// </summary>
    private string carname;
    private int carnumber;
    /// <summary>
    /// Local copy of Main.Money. Update refreshes it every frame, but BuyCar reloads it before
    /// comparing, so a stale value here never decides a purchase.
    /// </summary>
    private int money;
    /// <summary>
    /// Price of the current selection, read from Main's per-vehicle price fields when a category or
    /// ShowCarN method runs. ShowCar3 does not assign it, so after ShowCar3 it still holds the
    /// previous selection's price.
    /// </summary>
    private int price;
    [Header("panel vibor categorii v avtosalone")]
    public GameObject Vibor;
    [Header("панель с кнопками выбор машины для покупки")]
    public GameObject Mashini;
    [Header("кнопки машин")]
    public GameObject Car1, Car2, Car3, Car4, Car5, Car6, Car7, Car8, Car9, Car10, Car11, Car12, Car13, Car14, Car15, Car16, Car17, Car18, Car19, Car20,
                        Car21, Car22, Car23, Car24, Car25, Car26, Car27, Car28, Car29, Car30;
    [Header("панели машин и прицепов")]
    public GameObject Pcar1, Pcar2, Pcar3, Pcar4, Pcar5, Pcar6, Pcar7, Pcar8, Pcar9, Pcar10, Pcar11, Pcar12, Pcar13, Pcar14, Pcar15, Pcar16, Pcar17, Pcar18, Pcar19, Pcar20,
                      Pcar21, Pcar22, Pcar23, Pcar24, Pcar25, Pcar26, Pcar27, Pcar28, Pcar29, Pcar30;
    [Header("недостаточно денег")]
    public GameObject PNotEnoughMoney;
    [Header("button buy or image ")]
    public GameObject BBuy,
                      BBought,
                      OpnCategori;

    private static Dictionary<string, int> az;
    
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Mirrors the global balance every frame. Nothing in this class reads the value between
        // frames except BuyCar, which overwrites it first anyway.
        money = Main.Money;
    }
    public void CloseNotMoney()
    {
        // Bound to the close control of the not-enough-money panel.
        PNotEnoughMoney.SetActive(false);
    }
    public void CloseVibor()
    {
            // Hides the chooser, presumably after a category button has opened its own list. No
            // category method hides it itself.
            Vibor.SetActive(false);
    }
    public void CloseAllpanelSalon()
    {
        // Resets the whole showroom to the chooser state. Every button, detail panel and indicator
        // across all groups is hidden so the next category method starts from a blank view. The
        // next category method also cannot inherit a stale BBuy or BBought from another group,
        // which matters because the locked branch never clears them.
        Mashini.SetActive(false);
        Pcar1.SetActive(false);Pcar2.SetActive(false);Pcar3.SetActive(false);Pcar4.SetActive(false);Pcar5.SetActive(false);Pcar6.SetActive(false);
        Pcar7.SetActive(false);Pcar8.SetActive(false);Pcar9.SetActive(false);Pcar10.SetActive(false);Pcar11.SetActive(false);Pcar12.SetActive(false);
        Pcar13.SetActive(false);Pcar14.SetActive(false);Pcar15.SetActive(false);Pcar16.SetActive(false);Pcar17.SetActive(false);Pcar18.SetActive(false);
        Pcar19.SetActive(false);Pcar20.SetActive(false);Pcar21.SetActive(false);Pcar22.SetActive(false);Pcar23.SetActive(false);Pcar24.SetActive(false);
        Pcar25.SetActive(false);Pcar26.SetActive(false);Pcar27.SetActive(false);Pcar28.SetActive(false);Pcar29.SetActive(false);Pcar30.SetActive(false);
        // Indicators are hidden here too. Otherwise, entering a locked category after viewing an
        // owned car would show OpnCategori alongside a leftover BBought.
        BBuy.SetActive(false);
        BBought.SetActive(false);
        OpnCategori.SetActive(false);
        Car1.SetActive(false); Car2.SetActive(false); Car3.SetActive(false); Car4.SetActive(false); Car5.SetActive(false); Car6.SetActive(false); Car7.SetActive(false);
        Car8.SetActive(false);Car9.SetActive(false);Car10.SetActive(false);Car11.SetActive(false);Car12.SetActive(false);Car13.SetActive(false);Car14.SetActive(false);
        Car15.SetActive(false);Car16.SetActive(false);Car17.SetActive(false);Car18.SetActive(false);Car19.SetActive(false);Car20.SetActive(false);Car21.SetActive(false);
        Car22.SetActive(false);Car23.SetActive(false);Car24.SetActive(false);Car25.SetActive(false);Car26.SetActive(false);Car27.SetActive(false);Car28.SetActive(false);
        Car29.SetActive(false);Car30.SetActive(false);
        // Re-enabled last, after everything else is hidden, so the user lands back on the category
        // chooser.
        Vibor.SetActive(true);
    }

//машины классического шоссе///////////////////////////////////////////////
    public void CatAShow()
    {
        // Unlike the other category methods, this one activates no container, buttons or panel. It
        // only selects car1 at its price and sets the indicators against the Actg counter rather
        // than Bctg.
        carname = "car1";
        price = Main.PriceCar1;
        // Counter greater than 0 means the indicators reflect ownership. At 0 or below, only
        // OpnCategori is shown. The same test, with each group's own counter, is repeated in every
        // category and ShowCarN method.
        if(Main.Actg > 0)
        {
            // Ownership is stored as a string and compared with an exact, case-sensitive match.
            // Only the literal "true", as written by BuyCar, counts as owned.
            if(Main.ActiveCar1.Equals("true"))
            {
                BBought.SetActive(true);
                BBuy.SetActive(false);
                OpnCategori.SetActive(false);
            }
            else
            {
                BBuy.SetActive(true);
                BBought.SetActive(false);
                OpnCategori.SetActive(false);
            }
        }
        else
        {OpnCategori.SetActive(true);}

    }
    public void CatBShow()
    {
        // Group B covers vehicles 1 to 4. Panel 1 is the default selection, and the ShowCar1,
        // ShowCar2 and ShowCar4 methods switch within it.
        Mashini.SetActive(true);
        // Car3 is not among the buttons activated here, so ShowCar3 is only reachable if its
        // button is shown by some other means.
        Car1.SetActive(true); Car2.SetActive(true); Car4.SetActive(true);
        Pcar1.SetActive(true);
        carname = "car1";
        price = Main.PriceCar1;
        // Same ownership/counter branching as CatAShow, but gated on Bctg, the counter also used
        // by ShowCar1, ShowCar2 and ShowCar4.
        if (Main.Bctg > 0) 
        {if(Main.ActiveCar1.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
    public void CatCShow()
    {
        // Group C is vehicles 5, 6, 7 and 14 to 17. The default selection is vehicle 5 with its
        // price, and the group is gated on Cctg.
        Mashini.SetActive(true);
        Car5.SetActive(true); Car6.SetActive(true); Car7.SetActive(true);
        Car14.SetActive(true); Car15.SetActive(true); Car16.SetActive(true); Car17.SetActive(true);
        Pcar5.SetActive(true);
        // carname must match the default panel activated above, so that pressing BBuy without
        // choosing another car buys the one on screen.
        carname = "car5";
        price = Main.PriceCar5;
        if (Main.Cctg > 0)
        {if(Main.ActiveCar5.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
    public void CatDShow()
    {
        // Group D is vehicles 24 to 30, gated on Dctg. The default is vehicle 24, whose price and
        // ownership live in the Carclimber452 fields rather than a numbered field.
        Mashini.SetActive(true);
        Car24.SetActive(true); Car25.SetActive(true); Car26.SetActive(true); Car27.SetActive(true);
        Car28.SetActive(true); Car29.SetActive(true); Car30.SetActive(true);
        Pcar24.SetActive(true);
        carname = "car24";
        // For keys car14 and above, Main's fields are named per model rather than by number.
        // BuyCar's switch uses the same pairing, so the two places must change together.
        price = Main.PriceCarclimber452;
        if (Main.Dctg > 0)
        {if(Main.ActiveCarclimber452.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
/*-------------------------------------------------
 *                   Емкости
 * ------------------------------------------------*/
    public void CatEBShow()
    {
        // Tanker group EB is vehicles 8 to 10, gated on Bectg, with vehicle 8 as the default.
        Mashini.SetActive(true);
        Car8.SetActive(true); Car9.SetActive(true); Car10.SetActive(true);
        Pcar8.SetActive(true);
        carname = "car8";
        price = Main.PriceCar8;
        if (Main.Bectg > 0)
        {
            if (Main.ActiveCar8.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
    public void CatECShow()
    {
        // Tanker group EC is vehicles 11 to 13 and 18 to 23, gated on Cectg, with vehicle 11 as
        // the default. Vehicles 18 to 23 use the Pr7 to Pr12 fields.
        Mashini.SetActive(true);
        Car11.SetActive(true); Car12.SetActive(true); Car13.SetActive(true);
        Car18.SetActive(true); Car19.SetActive(true); Car20.SetActive(true); Car21.SetActive(true);
        Car22.SetActive(true); Car23.SetActive(true);
        Pcar11.SetActive(true);
        carname = "car11";
        price = Main.PriceCar11;
        if (Main.Cectg > 0)
        {
            if (Main.ActiveCar11.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
//отображение выбранной машины
    public void ShowCar1()
    {
        // Shows panel 1 and hides the others of group B, so only one detail panel is visible. The
        // same pattern of activating one panel and deactivating its group siblings is used by
        // every ShowCarN.
        Pcar1.SetActive(true);Pcar2.SetActive(false);Pcar3.SetActive(false);Pcar4.SetActive(false);
        carname = "car1";
        price = Main.PriceCar1;
        
        // Group B methods all test Bctg, matching CatBShow, so the indicator state is consistent
        // whichever car in the group is clicked.
        if (Main.Bctg > 0)
        {
            if(Main.ActiveCar1.Equals("true"))
            {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }
        else{OpnCategori.SetActive(true);}
    }
    public void ShowCar2()                                  //Panel scroll for car id 2
    {
        // Same flow as ShowCar1 for vehicle 2: switch the panel, record key and price, then pick
        // the indicator from Bctg and ActiveCar2.
        Pcar2.SetActive(true);Pcar1.SetActive(false);Pcar3.SetActive(false);Pcar4.SetActive(false);
        carname = "car2";
        price = Main.PriceCar2;
        if (Main.Bctg > 0)
        {
            if(Main.ActiveCar2.Equals("true"))
           {BBought.SetActive(true);BBuy.SetActive(false);OpnCategori.SetActive(false);}
            else{BBuy.SetActive(true);BBought.SetActive(false);OpnCategori.SetActive(false);}
        }else{OpnCategori.SetActive(true);}
    }
    public void ShowCar3()                                 //Panel scroll for car id3
    {
        // Vehicle 3 has no counter or ownership check. All three indicators are hidden, so no buy
        // action is offered while its panel is shown.
        Pcar3.SetActive(true);Pcar2.SetActive(false);Pcar1.SetActive(false);Pcar4.SetActive(false);
        carname = "car3";
        // Hiding BBuy here is what keeps BuyCar from being triggered with the "car3" key and the
        // price left over from the previous selection.
        BBought.SetActive(false);
        BBuy.SetActive(false);
        OpnCategori.SetActive(false);
    }      
    public void ShowCar4()                                //Panel scroll for car id4
    {
        // Vehicle 4 follows the group B pattern, with its own price and ActiveCar4 flag.
        Pcar4.SetActive(true);Pcar2.SetActive(false);Pcar3.SetActive(false);Pcar1.SetActive(false);
        carname = "car4";
        price = Main.PriceCar4;
        if (Main.Bctg > 0)
        {
            if (Main.ActiveCar4.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar5()                                //Panel scroll for car id5
    {
        // Group C sibling list: 5, 6, 7, 14, 15, 16 and 17. If a vehicle is added to the group,
        // every ShowCarN of the group needs it in its hide list, or two panels can be shown at
        // once.
        Pcar5.SetActive(true); Pcar6.SetActive(false); Pcar7.SetActive(false); Pcar14.SetActive(false);
        Pcar15.SetActive(false); Pcar16.SetActive(false); Pcar17.SetActive(false);
        carname = "car5";
        // Price and ownership for 5 to 7 come from numbered fields; 14 to 17 switch to the
        // VIS-named fields.
        price = Main.PriceCar5;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCar5.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar6()                                //Panel scroll for car id6
    {
        // The same as ShowCar5 with panel 6 active. Only the gate field and ownership field differ
        // per vehicle.
        Pcar6.SetActive(true); Pcar5.SetActive(false); Pcar7.SetActive(false);Pcar14.SetActive(false);
        Pcar15.SetActive(false); Pcar16.SetActive(false); Pcar17.SetActive(false);
        carname = "car6";
        price = Main.PriceCar6;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCar6.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar7()                                //Panel scroll for car id7
    {
        // Vehicle 7 uses the same hide list as its group C siblings.
        Pcar7.SetActive(true); Pcar5.SetActive(false); Pcar6.SetActive(false);Pcar14.SetActive(false);
        Pcar15.SetActive(false); Pcar16.SetActive(false); Pcar17.SetActive(false);
        carname = "car7";
        price = Main.PriceCar7;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCar7.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar8()                                //Panel scroll for car id8
    {
        // Group EB has only three panels, so only 9 and 10 need hiding when 8 is selected.
        Pcar8.SetActive(true); Pcar9.SetActive(false); Pcar10.SetActive(false);
        carname = "car8";
        price = Main.PriceCar8;
        // Bectg gates all three EB vehicles, as in CatEBShow.
        if (Main.Bectg > 0)
        {
            if (Main.ActiveCar8.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar9()                                //Panel scroll for car id9
    {
        // Vehicle 9 uses ActiveCar9 and PriceCar9, with the same Bectg gate.
        Pcar9.SetActive(true); Pcar8.SetActive(false); Pcar10.SetActive(false);
        carname = "car9";
        price = Main.PriceCar9;
        if (Main.Bectg > 0)
        {
            if (Main.ActiveCar9.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar10()                                //Panel scroll for car id10
    {
        // Vehicle 10 is the last of group EB, which ends at panel 10.
        Pcar10.SetActive(true); Pcar8.SetActive(false); Pcar9.SetActive(false);
        carname = "car10";
        price = Main.PriceCar10; 
        if (Main.Bectg > 0)
        {
            if (Main.ActiveCar10.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar11()                                //Panel scroll for car id11
    {
        // Group EC hide list: 11, 12, 13 and 18 to 23. Panels 14 to 17 belong to group C and are
        // not touched here.
        Pcar11.SetActive(true); Pcar12.SetActive(false); Pcar13.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false);Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car11";
        price = Main.PriceCar11; 
        // Cectg is shared by all nine EC vehicles. If it is zero, each of them shows only
        // OpnCategori.
        if (Main.Cectg > 0)
        {
            if (Main.ActiveCar11.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar12()                                //Panel scroll for car id12
    {
        // Vehicle 12 follows the same EC pattern as ShowCar11.
        Pcar12.SetActive(true); Pcar11.SetActive(false); Pcar13.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car12";
        price = Main.PriceCar12;
        if (Main.Cectg > 0)
        {
            if (Main.ActiveCar12.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar13()                               //Panel scroll for car id13
    {
        // Vehicle 13 is the last numbered-field vehicle in EC. From 18 on, the Pr fields are used.
        Pcar13.SetActive(true); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car13";
        price = Main.PriceCar13;
        if (Main.Cectg > 0)
        {
            if (Main.ActiveCar13.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar14()                                //Panel scroll for car id14
    {
        // The panel list is written in group order rather than with the active one first, but the
        // effect is the same: only Pcar14 ends up active among the group C panels.
        Pcar5.SetActive(false); Pcar6.SetActive(false); Pcar7.SetActive(false); Pcar14.SetActive(true);
        Pcar15.SetActive(false); Pcar16.SetActive(false); Pcar17.SetActive(false);
        carname = "car14";
        // Key "car14" pairs with the VIS500 price and ownership fields. BuyCar's case for "car14"
        // sets ActiveCarVIS500, keeping the read and the write on the same field.
        price = Main.PriceCarVIS500;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCarVIS500.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar15()                               //Panel scroll for car id15
    {
        Pcar5.SetActive(false); Pcar6.SetActive(false); Pcar7.SetActive(false); Pcar14.SetActive(false);
        Pcar15.SetActive(true); Pcar16.SetActive(false); Pcar17.SetActive(false);
        carname = "car15";
        // Vehicle 15 is paired with the VIS516 fields.
        price = Main.PriceCarVIS516;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCarVIS516.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar16()                                //Panel scroll for car id16
    {
        Pcar5.SetActive(false); Pcar6.SetActive(false); Pcar7.SetActive(false); Pcar14.SetActive(false);
        Pcar15.SetActive(false); Pcar16.SetActive(true); Pcar17.SetActive(false);
        carname = "car16";
        // Vehicle 16 is paired with the VIS504 fields, not VIS516. The pairing follows BuyCar's
        // switch, not numeric order.
        price = Main.PriceCarVIS504;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCarVIS504.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar17()                                //Panel scroll for car id17
    {
        Pcar5.SetActive(false); Pcar6.SetActive(false); Pcar7.SetActive(false); Pcar14.SetActive(false);
        Pcar15.SetActive(false); Pcar16.SetActive(false); Pcar17.SetActive(true);
        carname = "car17";
        // Vehicle 17 is paired with the VIS515 fields.
        price = Main.PriceCarVIS515;
        if (Main.Cctg > 0)
        {
            if (Main.ActiveCarVIS515.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }

    public void ShowCar18()                                //Panel scroll for car id18
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(true); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car18";
        // Vehicles 18 to 23 map in order to Pr7 through Pr12. For example, key "car18" reads
        // PricePr7 and ActivePr7, and BuyCar's "car18" case writes ActivePr7.
        price = Main.PricePr7;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr7.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar19()                                //Panel scroll for car id19
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(true); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car19";
        // Vehicle 19 maps to Pr8, following the same offset.
        price = Main.PricePr8;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr8.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar20()                                //Panel scroll for car id20
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(true); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car20";
        // Vehicle 20 maps to Pr9.
        price = Main.PricePr9;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr9.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar21()                                //Panel scroll for car id21
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(true);
        Pcar22.SetActive(false); Pcar23.SetActive(false);
        carname = "car21";
        // Vehicle 21 maps to Pr10.
        price = Main.PricePr10;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr10.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar22()                                //Panel scroll for car id22
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(true); Pcar23.SetActive(false);
        carname = "car22";
        // Vehicle 22 maps to Pr11.
        price = Main.PricePr11;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr11.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar23()                                //Panel scroll for car id23
    {
        Pcar13.SetActive(false); Pcar11.SetActive(false); Pcar12.SetActive(false);
        Pcar18.SetActive(false); Pcar19.SetActive(false); Pcar20.SetActive(false); Pcar21.SetActive(false);
        Pcar22.SetActive(false); Pcar23.SetActive(true);
        carname = "car23";
        // Vehicle 23 maps to Pr12, the last in the EC group.
        price = Main.PricePr12;
        if (Main.Cectg > 0)
        {
            if (Main.ActivePr12.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar24()                                //Panel scroll for car id24
    {
        // Group D panels 24 to 30. Each ShowCarN here activates its own panel and hides the other
        // six.
        Pcar24.SetActive(true); Pcar25.SetActive(false); Pcar26.SetActive(false); Pcar27.SetActive(false);
        Pcar28.SetActive(false); Pcar29.SetActive(false); Pcar30.SetActive(false);
        carname = "car24";
        // Vehicle 24 reads the same climber452 fields that CatDShow uses for the group's default,
        // so opening the category and clicking the first car give the same indicator state.
        price = Main.PriceCarclimber452;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarclimber452.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar25()                                //Panel scroll for car id25
    {
        Pcar24.SetActive(false); Pcar25.SetActive(true); Pcar26.SetActive(false); Pcar27.SetActive(false);
        Pcar28.SetActive(false); Pcar29.SetActive(false); Pcar30.SetActive(false);
        carname = "car25";
        // Vehicle 25 is paired with the Harker322 fields.
        price = Main.PriceCarHarker322;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarHarker322.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar26()                                //Panel scroll for car id26
    {
        Pcar24.SetActive(false); Pcar25.SetActive(false); Pcar26.SetActive(true); Pcar27.SetActive(false);
        Pcar28.SetActive(false); Pcar29.SetActive(false); Pcar30.SetActive(false);
        carname = "car26";
        // Vehicle 26 is paired with the zac3201 fields.
        price = Main.PriceCarzac3201;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarzac3201.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar27()                                //Panel scroll for car id27
    {
        Pcar24.SetActive(false); Pcar25.SetActive(false); Pcar26.SetActive(false); Pcar27.SetActive(true);
        Pcar28.SetActive(false); Pcar29.SetActive(false); Pcar30.SetActive(false);
        carname = "car27";
        // Vehicle 27 is paired with the Kzac685 fields.
        price = Main.PriceCarKzac685;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarKzac685.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar28()                                //Panel scroll for car id28
    {
        Pcar24.SetActive(false); Pcar25.SetActive(false); Pcar26.SetActive(false); Pcar27.SetActive(false);
        Pcar28.SetActive(true); Pcar29.SetActive(false); Pcar30.SetActive(false);
        carname = "car28";
        // Vehicle 28 is paired with the zac3205 fields.
        price = Main.PriceCarzac3205;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarzac3205.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar29()                                 //Panel scroll for car id29
    {
        Pcar24.SetActive(false); Pcar25.SetActive(false); Pcar26.SetActive(false); Pcar27.SetActive(false);
        Pcar28.SetActive(false); Pcar29.SetActive(true); Pcar30.SetActive(false);
        carname = "car29";
        // Vehicle 29 is paired with the liaz fields.
        price = Main.PriceCarliaz;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarliaz.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }
    public void ShowCar30()                                //Panel scroll for car id30
    {
        Pcar24.SetActive(false); Pcar25.SetActive(false); Pcar26.SetActive(false); Pcar27.SetActive(false);
        Pcar28.SetActive(false); Pcar29.SetActive(false); Pcar30.SetActive(true);
        carname = "car30";
        // Vehicle 30 is paired with the ikarus fields, the last case in BuyCar's switch.
        price = Main.PriceCarikarus;
        if (Main.Dctg > 0)
        {
            if (Main.ActiveCarikarus.Equals("true"))
            { BBought.SetActive(true); BBuy.SetActive(false); OpnCategori.SetActive(false); }
            else { BBuy.SetActive(true); BBought.SetActive(false); OpnCategori.SetActive(false); }
        }
        else { OpnCategori.SetActive(true); }
    }

    public void BuyCar()                   //Function buy car
    {
        // Reads the balance fresh instead of trusting the per-frame copy, so a change made to
        // Main.Money earlier in the same frame is respected.
        money = Main.Money;
        // The comparison is inclusive: with money 3000 and price 3000 the purchase succeeds and
        // leaves 0. With money 2999, only the not-enough-money panel appears and nothing else
        // changes. Ownership is not rechecked here; repeat purchases are prevented only because
        // BBuy is hidden whenever the vehicle is already owned.
        if(money >= price)
        {
            // Example: money 5000, price 3000, gives 2000. That result is written back to
            // Main.Money only after the ownership flag is set, below.
            money = money - price;
            // The indicators flip immediately, so the panel shows "bought" without calling a
            // ShowCarN method again.
            BBought.SetActive(true); 
            BBuy.SetActive(false);
            // Translates the selection key into the ownership field read by the matching ShowCarN
            // method. A key with no matching case would still deduct the price.
            switch (carname)
            {
                // Each flag is set to the literal "true", the only value that the Equals checks in
                // the show methods treat as owned.
                case "car1": Main.ActiveCar1 = "true"; break;
                case "car2": Main.ActiveCar2 = "true"; break;
                case "car3": Main.ActiveCar3 = "true"; break;
                case "car4": Main.ActiveCar4 = "true"; break;
                case "car5": Main.ActiveCar5 = "true"; break;
                case "car6": Main.ActiveCar6 = "true"; break;
                case "car7": Main.ActiveCar7 = "true"; break;
                case "car8": Main.ActiveCar8 = "true"; break;
                case "car9": Main.ActiveCar9 = "true"; break;
                case "car10": Main.ActiveCar10 = "true"; break;
                case "car11": Main.ActiveCar11 = "true"; break;
                case "car12": Main.ActiveCar12 = "true"; break;
                case "car13": Main.ActiveCar13 = "true"; break;
                // From here on, the keys map to model-named fields, in exactly the pairings used
                // by ShowCar14 to ShowCar30.
                case "car14": Main.ActiveCarVIS500 = "true"; break;
                case "car15": Main.ActiveCarVIS516 = "true"; break;
                case "car16": Main.ActiveCarVIS504 = "true"; break;
                case "car17": Main.ActiveCarVIS515 = "true"; break;
                case "car18": Main.ActivePr7 = "true"; break;
                case "car19": Main.ActivePr8 = "true"; break;
                case "car20": Main.ActivePr9 = "true"; break;
                case "car21": Main.ActivePr10 = "true"; break;
                case "car22": Main.ActivePr11 = "true"; break;
                case "car23": Main.ActivePr12 = "true"; break;
                case "car24": Main.ActiveCarclimber452 = "true"; break;
                case "car25": Main.ActiveCarHarker322 = "true"; break;
                case "car26": Main.ActiveCarzac3201 = "true"; break;
                case "car27": Main.ActiveCarKzac685 = "true"; break;
                case "car28": Main.ActiveCarzac3205 = "true"; break;
                case "car29": Main.ActiveCarliaz = "true"; break;
                case "car30": Main.ActiveCarikarus = "true"; break;
            }
            // Publishes the reduced balance. Update copies it back into the local field on the
            // next frame.
            Main.Money = money;
        }
        else
        {
            // On failure, the indicators, the ownership flags and the balance are all left
            // untouched.
            PNotEnoughMoney.SetActive(true);
        }
    }
}

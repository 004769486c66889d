/*
 * Runs the driving-school screen where six licence categories are bought with Main.Money.
 * BuyCategory receives a category index, deducts the price and increments the matching Main
 * counter, or shows NotEnoughMoneyC when money is short; Close hides that panel again. Update
 * polls the six counters every frame. For each counter above zero, it shows the open object and
 * hides the buy button and cross-out image. This keeps the screen in step with Main without any
 * other calls.
 */
using UnityEngine;

public class Avtoshkola : MonoBehaviour
{
    public GameObject ActgBuy;
    public GameObject Actgopen;
    public GameObject BctgBuy;
    public GameObject Bctgopen;
    public GameObject CctgBuy;
    public GameObject Cctgopen;
    public GameObject DctgBuy;
    public GameObject Dctgopen;
    public GameObject BectgBuy;
    public GameObject Bectgopen;
    public GameObject CectgBuy;
    public GameObject Cectgopen;

    [HeaderAttribute("картинки перечеркиваний")]
    public GameObject Ca;
    public GameObject Cb;
    public GameObject Cc;
    public GameObject Cd;
    public GameObject Cbe;
    public GameObject Cce;

    public GameObject NotEnoughMoneyC;
    void Start()
    {

    }


    public void Close()
    {
        // Only hides the panel; money and counters are untouched.
        NotEnoughMoneyC.SetActive(false);
    }


    
    /// <summary>
    /// Index to category and price: 0 is A and 1 is B at 5000, 2 is C at 10000, 3 is D at 15000, 4
    /// is Be and 5 is Ce at 5000; any other index does nothing. Example: with Money 12000, index 2
    /// leaves 2000 and sets Cctg to 1; with Money 4000, index 0 changes nothing and opens
    /// NotEnoughMoneyC.
    /// </summary>
    public void BuyCategory(int i)
    {
        switch (i)
        {
            case 0:
                // The check uses >=, so an exact amount is enough, and this method cannot take
                // Money below zero.
                if (Main.Money >= 5000)
                {
                    Main.Money -= 5000;
                    // The counter is incremented, not set, and this method does not check whether
                    // the category is already owned; Update hides the buy button once the counter
                    // is above zero.
                    Main.Actg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;

            case 1:
                if (Main.Money >= 5000)
                {
                    Main.Money -= 5000;
                    Main.Bctg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;

            case 2:
                if (Main.Money >= 10000)
                {
                    Main.Money -= 10000;
                    Main.Cctg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;
            case 3:
                if (Main.Money >= 15000)
                {
                    Main.Money -= 15000;
                    Main.Dctg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;
            case 4:
                if (Main.Money >= 5000)
                {
                    Main.Money -= 5000;
                    Main.Bectg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;
            case 5:
                if (Main.Money >= 5000)
                {
                    Main.Money -= 5000;
                    Main.Cectg += 1;
                }
                else
                {
                    NotEnoughMoneyC.SetActive(true);
                }
                break;



        }
    }

    void Update()
    {
        // Any count above zero means owned; the same three-object toggle repeats below for B, C,
        // D, Be and Ce.
        if (Main.Actg > 0)
        {
            Actgopen.SetActive(true);
            ActgBuy.SetActive(false);
            Ca.SetActive(false);
            
        }
        else
        {
            Actgopen.SetActive(false);
            ActgBuy.SetActive(true);
            Ca.SetActive(true);
        }




        if (Main.Bctg > 0)
        {
            Bctgopen.SetActive(true);
            BctgBuy.SetActive(false);
            Cb.SetActive(false);
        }
        else
        {
            Bctgopen.SetActive(false);
            BctgBuy.SetActive(true);
            Cb.SetActive(true);
        }




        if (Main.Cctg > 0)
        {
            Cctgopen.SetActive(true);
            CctgBuy.SetActive(false);
            Cc.SetActive(false);
        }
        else
        {
            Cctgopen.SetActive(false);
            CctgBuy.SetActive(true);
            Cc.SetActive(true);
        }


        if (Main.Dctg > 0)
        {
            Dctgopen.SetActive(true);
            DctgBuy.SetActive(false);
            Cd.SetActive(false);
        }
        else
        {
            Dctgopen.SetActive(false);
            DctgBuy.SetActive(true);
            Cd.SetActive(true);
        }

        if (Main.Bectg > 0)
        {
            Bectgopen.SetActive(true);
            BectgBuy.SetActive(false);
            Cbe.SetActive(false);
        }
        else
        {
            Bectgopen.SetActive(false);
            BectgBuy.SetActive(true);
            Cbe.SetActive(true);
        }
        // Last of the six checks; since every object is set on every frame, the screen matches
        // Main within one frame of a purchase.
        if (Main.Cectg > 0)
        {
            Cectgopen.SetActive(true);
            CectgBuy.SetActive(false);
            Cce.SetActive(false);
        }
        else
        {
            Cectgopen.SetActive(false);
            CectgBuy.SetActive(true);
            Cce.SetActive(true);
        }
    }
}

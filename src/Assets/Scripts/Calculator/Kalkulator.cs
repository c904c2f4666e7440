/*
 * Evaluates arithmetic typed into a TextMeshPro input field and checks answers against a stored
 * solution. Enter runs izracunaj, which turns each a^b term into its value and passes the
 * rewritten expression to DataTable.Compute, while resi compares the field with resenje. GO is a
 * solution panel shown by resenjaON and hidden by resenjaOFF; P toggles it, and a correct answer
 * opens it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using TMPro;
using UnityEngine;
public class Kalkulator : MonoBehaviour
{
    public TMP_InputField tmp;
    public double resenje;
    public GameObject GO;
    /// <summary>
    /// Toggle flag for the P key: 0 while the panel is hidden, 1 while it is shown.
    /// </summary>
    public int a;
    void Start()
    {
        resenjaOFF();
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Return))
            izracunaj();
        if (Input.GetKeyDown("p"))
        {
            if (a == 0)
            {
                resenjaON();
                a++;
            }
            else if (a == 1)
            {
                a--;
                resenjaOFF();
            }
        }

            
    }
    public void resi()
    {
        try
        {
            if (System.Convert.ToDouble(tmp.text) == resenje)
            {
                tmp.text = " tacno";
                resenjaON();
            }
            else
                tmp.text = " Netacno";
        }
        catch (Exception)
        {

            tmp.text = "Error:(";
        }

    }
    public void izracunaj()
    {
        try
        {
            var prethodni = tmp.text;
            List<string> RES = new List<string>();
            // Splits on the four operators only, so '^' stays inside a term; for example "2^3+1"
            // gives "2^3" and "1".
            string[] clanovi = (tmp.text).Split('+', '-', '*', '/');
            foreach (var item in clanovi)
            {
                Debug.Log(item);

                if (item.Contains('^'))
                {
                    var delovi = item.Split('^');
                    for (int i = 0; i < delovi.Length; i += 2)
                    {

                        RES.Add(Convert.ToString(Math.Pow(Convert.ToDouble(delovi[i]), Convert.ToDouble(delovi[i + 1]))));
                    }
                }



            }


            int BROJACMENJANJA = 0;
            StringBuilder SB = new StringBuilder(prethodni);
            foreach (var item in clanovi)
            {
                if (item.Contains('^'))
                {
                    SB.Replace(item, RES[BROJACMENJANJA]);
                    BROJACMENJANJA++;
                }
            }
            // Once powers are substituted, "2^3+1" has become "8+1" and Compute returns 9.
            string result = new DataTable().Compute(SB.ToString(), null).ToString();

            tmp.text = result;
        }
        catch (Exception e)
        {
            tmp.text = "Error:( ";
            Debug.Log(e);
        }
    }
    public void resenjaON()
    {
        GO.SetActive(true);
    }
    public void resenjaOFF()
    {
        GO.SetActive(false);
    }


}

using System.Collections.Generic;
using UnityEngine;
using TMPro;
public class Postupci : MonoBehaviour
{
    public List<GameObject> list;
    public TMP_Text TEXT;
    int ant = 1;
    void Start()
    {
        for(int i = 0; i < list.Count;i++)
        {
            if (i + 1 == ant)
            {
                list[i].SetActive(true);
            }
            else
            {
                list[i].SetActive(false);
            }
        }

    }

    void Update()
    {
        TEXT.text = ant.ToString();
    }
    public void increse()
    {
        if (ant < list.Count)
            ant++;


        for (int i = 0; i < list.Count; i++)
        {
            if (i + 1 == ant)
            {
                list[i].SetActive(true);
            }
            else
            {
                list[i].SetActive(false);
            }
        }
    }
    public void DEincrese()
    {
        if(ant>1)
        ant--;

        for (int i = 0; i < list.Count; i++)
        {
            if (i+1 != ant)
            {
                list[i].SetActive(false);

            }
            else
            { 

                list[i].SetActive(true);
            }
        }

    }
}

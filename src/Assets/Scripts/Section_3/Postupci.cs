/*
 * Shows one step of a sequence at a time. step is 1-based and only list[step - 1] is active;
 * buttons call increse or DEincrese to move it.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
public class Postupci : MonoBehaviour
{
    public List<GameObject> list;
    public TMP_Text TEXT;
    /// <summary>
    /// The two methods keep this between 1 and list.Count; with an empty list it stays 1 and
    /// nothing is shown.
    /// </summary>
    int step = 1;
    void Start()
    {
        for(int i = 0; i < list.Count;i++)
        {
            if (i + 1 == step)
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
        // Written every frame so the label follows step changes.
        TEXT.text = step.ToString();
    }
    public void increse()
    {
        if (step < list.Count)
            step++;


        for (int i = 0; i < list.Count; i++)
        {
            if (i + 1 == step)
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
        if(step>1)
        step--;

        for (int i = 0; i < list.Count; i++)
        {
            if (i+1 != step)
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

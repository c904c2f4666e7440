/*
 * Toggles gb with the U key. state holds the value applied on the next press, so gb starts hidden
 * and the first press shows it.
 */
using UnityEngine;

public class ONANDOFF : MonoBehaviour
{
    public GameObject gb;
    private bool state;
    void Start()
    {
        gb.SetActive(state);
        state = true;
    }
    void Update()
    {
        if (Input.GetKeyDown("u"))
        {
            if(state==false)
            {
                gb.SetActive(state);
                state = true;
            }
            else
            {
                gb.SetActive(state);
                state = false;
            }
        }
    }
}

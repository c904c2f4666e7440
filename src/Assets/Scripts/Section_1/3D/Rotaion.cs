/*
 * Spins its object 30 degrees per second around all three axes.
 */
using UnityEngine;

public class Rotaion : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        transform.Rotate(30 * Time.deltaTime, 30 * Time.deltaTime, 30 * Time.deltaTime);

    }
}

/*
 * Lets the player turn a 3D model with the keyboard, cycle its mesh and step through up to three
 * layers of overlay objects tied to that mesh. Update applies rotation, then calls ispis, which
 * handles the mesh cycle and the overlay level every frame. shape is the index into list, sprites
 * and slikatrougle, and number, from 0 to 3, sets how many of those layers are active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ONROTATE : MonoBehaviour
{
    public Image img;
    public List<GameObject> sprites;
    public List<GameObject> slikatrougle;
    public Mesh New1;
    public Mesh New2;
    public Mesh New3;
    public MeshFilter current;
    MeshFilter buffer;
    /// <summary>
    /// Index of the active overlay set: pressing O from the start gives 1 with New1, then 2 with
    /// New2, then 0 with New3.
    /// </summary>
    int shape;
    public List<GameObject> list;
    public int number;

    void Start()
    {
        try
        {
            // Assumes sprites and slikatrougle hold at least list.Count entries; the empty catch
            // swallows any out-of-range error here.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].SetActive(false);
                sprites[i].SetActive(false);
                slikatrougle[i].SetActive(false);
            }
            if (number >= 2)
                sprites[shape].SetActive(true);
            if (number >= 1)
                list[shape].SetActive(true);
            if (number >= 3)
                slikatrougle[shape].SetActive(true);
        }
        catch
        {

        }
        
        

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("s"))
        {
            // 30 degrees per second, scaled by frame time so speed does not depend on frame rate.
            transform.Rotate(30 * Time.deltaTime, 0, 0);
        }
        if (Input.GetKey("w"))
        {
            transform.Rotate(-30 * Time.deltaTime, 0, 0);
        }
        if (Input.GetKey("d"))
        {
            transform.Rotate(0, 30 * Time.deltaTime, 0);
        }
        if (Input.GetKey("a"))
        {
            transform.Rotate(0, -30 * Time.deltaTime, 0);
        }
        if (Input.GetKey("q"))
        {
            transform.Rotate(0, 0, -30 * Time.deltaTime);
        }
        if (Input.GetKey("e"))
        {
            transform.Rotate(0, 0, 30 * Time.deltaTime);
        }
        ispis();
    }
    public void ispis()
    {

        if (Input.GetKeyDown("o"))
        {
            if (shape == 0)
            {
                current.mesh = New1;
                // Each mesh change resets number to 0, which hides every overlay until the arrow
                // keys raise it again.
                number = 0;
                shape = 1;
            }
            else if (shape == 1)
            {
                current.mesh = New2;
                number = 0;
                shape = 2;
            }
            else if (shape == 2)
            {
                current.mesh = New3;
                number = 0;
                shape = 0;
            }


        }
        if (Input.GetKeyDown(KeyCode.RightArrow))
        {
            if (number < 3)
                number++;
        }
        if (Input.GetKeyDown(KeyCode.LeftArrow))
        {
            if (number >= 1)
                number--;
        }


        // Every overlay is hidden and re-shown each frame, so only the layers for the current
        // shape and level stay active.
        for (int i = 0; i < list.Count; i++)
        {
            list[i].SetActive(false);
            sprites[i].SetActive(false);
            slikatrougle[i].SetActive(false);
        }
        if (number >= 3)
            slikatrougle[shape].SetActive(true);
        if (number >= 2)
            list[shape].SetActive(true);
        if (number >= 1)
            sprites[shape].SetActive(true);


    }
}

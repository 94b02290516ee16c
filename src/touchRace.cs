/*
 * Tracks whether a UI button is held. Pointer-down sets isRacePressed and pointer-up clears it, so
 * the flag is true only while the button is pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TouchRace : MonoBehaviour
{
    public bool isRacePressed = false;
    public bool isbrakePressed = false;

    // Use this for initialization
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        if (isRacePressed == true)
        {
           

        }
        else if (isRacePressed == false)
        {
           
        }
    }

    public void onPointerDownRaceButton()
    {

        isRacePressed = true;

    }

    public void onPointerUpRaceButton()
    {
        isRacePressed = false;
    }

}

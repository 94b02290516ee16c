/*
 * Mirror of Options: each click nudges this object left and back and moves other 12 units along
 * negative x, accumulating per click.
 */
using UnityEngine;

public class Shop : MonoBehaviour {
    Vector3 pos;
    Vector3 newV;
    public GameObject other;

    // Use this for initialization
    void Start () {
        pos = transform.position;
        newV = other.transform.position;
    }

    void OnMouseDown()
    {
            pos.z  += 0.5f;
            pos.x  += -.3f;
            transform.position = pos;

            newV.x += -12;
            other.transform.position = newV;

    }

}

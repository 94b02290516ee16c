/*
 * Each click nudges this object up and back and moves other 14 units up. Offsets accumulate, so
 * two clicks lift other 28 units from its start.
 */
using UnityEngine;

public class Play : MonoBehaviour {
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
            pos.y  += .3f;
            transform.position = pos;

            newV.y += 14;
            other.transform.position = newV;

    }

}

/*
 * Follows the object tagged Player, keeping the position offset measured at Start and never
 * changing rotation.
 */
using UnityEngine;

public class Kamera : MonoBehaviour {

    Transform lookAt;

    Vector3 startOffset;

        void Start()
    {
        lookAt = GameObject.FindGameObjectWithTag("Player").transform;
        startOffset = transform.position - lookAt.position;
    }
	

	void Update ()
    {

        transform.position = lookAt.position + startOffset;
	}
}

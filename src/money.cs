using UnityEngine;
using UnityEngine.UI;

public class Money : MonoBehaviour {
	public Text money;

	// Use this for initialization
	void Start () {
		// This reads the float "Money" that Score.Coiny adds to and the shop charges, cut to a whole number.
		money.text = ("  Money: " + (int)PlayerPrefs.GetFloat("Money"));

	}
	
}

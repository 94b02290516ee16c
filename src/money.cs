using UnityEngine;
using UnityEngine.UI;

public class Money : MonoBehaviour {
	public Text money;

	// Use this for initialization
	void Start () {
		// This reads the int "kasa" total that Score.Coiny adds to, not the shop's float "Money".
		money.text = ("  Money: " + PlayerPrefs.GetInt("kasa"));

	}
	
}

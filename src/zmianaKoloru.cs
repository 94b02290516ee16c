using UnityEngine;

public class ZmianaKoloru : MonoBehaviour
{

	public int indexSkina;
	// Three a skin, Red, Green and Blue in that order, so the skin saved by the shop (0, 3 or 6) is its Red.
	public Material[] kolory;

	// Use this for initialization
	void Start ()
	{
		indexSkina = PlayerPrefs.GetInt("Skin");
		GetComponent<Renderer>().material = kolory[indexSkina];
	}

	/// <summary>
	/// The colour button: Red, Green, Blue, then Red again within the same skin.
	/// </summary>
	public void ZmienKolor(){
		indexSkina = indexSkina / 3 * 3 + (indexSkina + 1) % 3;
		GetComponent<Renderer>().material = kolory[indexSkina];
	}
}

/*
 * A shop screen for picking one of three skins. The choice is stored in the PlayerPrefs key "Skin"
 * as 0, 3 or 6, and skins are paid for from the float "Money" balance. Start loads the balance
 * into kasa and highlights the button of the saved skin. The buy methods then spend from kasa and
 * write it straight back to PlayerPrefs. Buying skin two or three sets czyKupione2 or czyKupione3
 * to 1, so later clicks on that skin only reselect it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuySkins : MonoBehaviour
{

	public Text money;
	public float kasa;
	public float[] cena_skina;
	public GameObject tooPoor;

	public Image kolorPrzycisku;
	public Image kolorPrzycisku2;
	public Image kolorPrzycisku3;

	// Use this for initialization
	void Start ()
	{
		// The label truncates the float, so a balance of 12.7 shows as "Money: 12".
		money.text = ("Money: " + (int)PlayerPrefs.GetFloat ("Money"));
		kasa = PlayerPrefs.GetFloat("Money");

		Debug.Log ("KASA: " + kasa);
		Debug.Log("SKIN: " + PlayerPrefs.GetInt("Skin"));

		tooPoor.SetActive (false);

		
		if(PlayerPrefs.GetInt("Skin") == 3){
			kolorPrzycisku2.color = Color.blue;
			
		}
		else if(PlayerPrefs.GetInt("Skin") == 6){
			kolorPrzycisku3.color = Color.blue;
		}
		else{
			// Any saved value other than 3 or 6, including a missing key that reads as 0, falls
			// back to skin 0 and is written back.
			PlayerPrefs.SetInt("Skin", 0);
			kolorPrzycisku.color = Color.blue;
		}

		
		Debug.Log("czyKupione2: " + PlayerPrefs.GetInt("czyKupione2"));

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	public void KupSkina(){
		// Each click subtracts cena_skina[0] from the balance and reselects skin 0. No owned flag
		// is kept for this skin.
		kasa -= cena_skina[0];
		PlayerPrefs.SetFloat("Money", kasa);
		PlayerPrefs.SetInt("Skin", 0);

		kolorPrzycisku.color = Color.blue;
	}
	public void KupSkina2(){
		// The tooPoor panel is shown when the skin is not owned yet and costs more than the balance.
		if(PlayerPrefs.GetInt("czyKupione2") != 1 && kasa < cena_skina[1]){
			tooPoor.SetActive(true);
		}
		else{
			if(PlayerPrefs.GetInt("czyKupione2") == 1){
				PlayerPrefs.SetInt("Skin", 3);
				// Reselecting an owned skin writes back the unchanged balance.
				PlayerPrefs.SetFloat("Money",kasa);

				kolorPrzycisku2.color = Color.blue;
				
				
			}
			else{
				kasa -= cena_skina[1];
				PlayerPrefs.SetFloat("Money", kasa);
				PlayerPrefs.SetInt("Skin", 3);

				kolorPrzycisku2.color = Color.blue;
				PlayerPrefs.SetInt("czyKupione2", 1);

				Debug.Log("czyKupione2: " + PlayerPrefs.GetInt("czyKupione2"));
				
				
			}
		}
	}
		public void KupSkina3(){
		if(PlayerPrefs.GetInt("czyKupione3") != 1 && kasa < cena_skina[2]){
			tooPoor.SetActive(true);
		}
		else{
			if(PlayerPrefs.GetInt("czyKupione3") == 1){
				PlayerPrefs.SetInt("Skin", 6);
				PlayerPrefs.SetFloat("Money",kasa);

				kolorPrzycisku3.color = Color.blue;
				
				
			}
			else{
				kasa -= cena_skina[2];
				PlayerPrefs.SetFloat("Money", kasa);
				PlayerPrefs.SetInt("Skin", 6);

				kolorPrzycisku3.color = Color.blue;
				PlayerPrefs.SetInt("czyKupione3", 1);
				
				
			}
		}
	}

	public void DeletePlayerPrefss(){
		PlayerPrefs.DeleteAll();
	}
}

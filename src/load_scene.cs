/*
 * Scene buttons plus a pause panel. PauseOn freezes game time and shows Pause1, and PauseOff hides
 * it and restores time. Start begins with Pause1 hidden.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Load_Scene : MonoBehaviour {

    public string levelToLoad1;
    public string levelToLoad2;
    public string levelToLoad3;
    public GameObject Pause1;
    public GameObject Pause;
    public Ruch ded;
    public bool dedd;

	// Use this for initialization
    void Start()
    {
        Pause1.SetActive(false);
    }


    public void Play(){
        SceneManager.LoadScene(levelToLoad1);
    }
    public void MenuPlay(){
        SceneManager.LoadScene(levelToLoad2);
    }
    public void MenuShop(){
        SceneManager.LoadScene(levelToLoad3);
    }


    public void Update(){
        // ded must be set, or this throws every frame.
        dedd = ded.isDead;
        // Once Ruch.Death has set isDead, the Pause object is hidden every frame.
        if(dedd){
        Pause.SetActive(false);
        }
    }

    public void PauseOn(){
        // With timeScale at 0, physics and scaled time stop, but Update still runs.
        Time.timeScale = 0;
        Pause1.SetActive(true);
    }

     public void PauseOff(){
        
        Pause1.SetActive(false);
        Time.timeScale = 1;
    }

}

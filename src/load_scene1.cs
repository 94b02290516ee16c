/*
 * Menu buttons that each load a scene named by one of four inspector strings. Unlike Load_Scene,
 * it keeps no pause or death state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Load_Scene1 : MonoBehaviour {

    public string levelToLoad1;
    public string levelToLoad2;
    public string levelToLoad3;
    public string levelToLoad4;

    public void Play(){
        SceneManager.LoadScene(levelToLoad1);
    }
    public void MenuPlay(){
        SceneManager.LoadScene(levelToLoad2);
    }
    public void MenuShop(){
        SceneManager.LoadScene(levelToLoad3);
    }
    public void Credits(){
        SceneManager.LoadScene(levelToLoad4);
    }

}

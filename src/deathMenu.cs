/*
 * End-of-run panel. It hides itself at Start, Score.OnDeath passes it the distance to show, and
 * its buttons either reload the current scene or load "Menuu".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DeathMenu : MonoBehaviour
{

    public Text scoreText;
    // Use this for initialization
 

    
    public void Start(){
        gameObject.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }


    public void ToggleEndMenu(float score)
    {
         scoreText.text = ((int)score).ToString();
    }


    public void Restart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void BackMenu(){
        SceneManager.LoadScene("Menuu");
    }
}

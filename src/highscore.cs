/*
 * Shows the best distance that Score.OnDeath saved under "HighScore", truncated to an integer.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore : MonoBehaviour {

    public Text highscoreText;

	// Use this for initialization
	void Start () {
        highscoreText.text = "High score: " + ((int)PlayerPrefs.GetFloat("HighScore")).ToString();

	}
}

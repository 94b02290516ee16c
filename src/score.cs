using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
  public float score =0; //wynik w grze zmienna
  public int coin =0; //wynik w grze zmienna
    private bool isDead = false;
    public Text scoreText;
    public Text coinText;

    public DeathMenu deathMenu;

    public GameObject ded;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (isDead == true)
        {
            // This keeps re-activating ded every frame after death.
            ded.SetActive(true);

        }
    }

    public void Dystans( float sco)
    {
       // The score is the ball's z position, so distance travelled is the score.
       score = sco; //sco to inna wartosc zmiennej a sco z ruch to inna
               scoreText.text = ((int)score).ToString();

    }
    public void Coiny( int pkt)
    {
        coin = pkt; //aktualny wynik zebrany podczas jednej rozgrywki
        // The run's coins are added to the saved total. For example, 120 saved plus 7 collected
        // gives 127.
        PlayerPrefs.SetFloat("Money", PlayerPrefs.GetFloat("Money") + coin);

    }
    
     public void OnDeath()
     {
        
        isDead = true;
        // The high score is replaced only when this run is strictly greater.
        if(PlayerPrefs.GetFloat("HighScore") < score)
        {
            PlayerPrefs.SetFloat("HighScore", score);

        }
        deathMenu.ToggleEndMenu(score);
     }
}

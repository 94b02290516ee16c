/*
 * Drives the player ball. Forces push it forward and sideways, and touching an obstacle checks the
 * skin index from ZmianaKoloru against the colour in kolor. Falling, touching a "ded" object or a
 * colour mismatch calls Death. Each frame, Update sends the z position to Score as the distance
 * and shows coco, the coins picked up this run. Death disables the four touch buttons, shows ads,
 * hands the run to Score and freezes time, and Load_Scene reads isDead.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Ruch : MonoBehaviour
{

    public float moveSpeed = 5f;
    public float moveJump = 2f;
    public float drag = 0.5f;
    public float terminalRotationSpeed = 25.0f;
    public Rigidbody rb;
    public bool isDead = false;
    private Vector3 pozycja;
    public float poz;


    /// <summary>
    /// Set by the pointer handlers at the end of the class; Update pushes sideways while either
    /// flag is true.
    /// </summary>
    public bool isRacePressedRight = false;
    public bool isbrakePressedRight = false;
    public bool isRacePressedLeft = false;
    public bool isbrakePressedLeft = false;

    public GameObject Right1;
    public GameObject Right2;
    public GameObject Left1;
    public GameObject Left2;

    public GameObject dedd;

    public int coco = 0;

    public Text coinText;

    public Text coinTextOnEnd;

    public int wykonanie;
    public int zmianna;

    public int kolorPrzeszkody;

     public Renderer przeszkodaRender;

     public string kolor;
      public bool isGround;
      public GameObject audioo;

      public GameObject ads;
      

      

    // Use this for initialization
    void Start()
    {
        kolor = "Red";
        // A reloaded scene starts at normal speed even if Death or PauseOn left timeScale at 0.
        Time.timeScale = 1;
        rb = GetComponent<Rigidbody>();
        // Caps spin speed at terminalRotationSpeed, 25 radians per second by default.
        rb.maxAngularVelocity = terminalRotationSpeed;
        rb.drag = drag;

        Right1.SetActive(true);
        Right2.SetActive(true);
        Left1.SetActive(true);
        Left2.SetActive(true);
        audioo.SetActive(true);
        ads.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
         if (isDead == true)
         {
             audioo.SetActive(false);

         }

        coinText.text = coco.ToString();

        pozycja = transform.position;
        
        poz = pozycja.z;

        Dystans();
        // wykonanie becomes 1 on the first fall below y = -1, so this branch runs once per run
        // even though the ball keeps falling.
        if (transform.position.y < -1 && wykonanie == 0)
        {
            wykonanie = 1;
           dedd.SetActive(true);
           Death();
        }
        if(isRacePressedLeft == true){
             Vector3 force = new Vector3(0f, 0f, 0f);
            // The force scales with moveSpeed squared: with the default 5 it pushes -25 on x. It
            // is added in Update, so the total push grows with frame rate.
            force.x = -1*moveSpeed;
            rb.AddForce(force * moveSpeed);
        }
        else if(isRacePressedLeft == false){
            
        }

              if(isRacePressedRight == true){
             Vector3 force = new Vector3(0f, 0f, 0f);
            force.x = 1*moveSpeed;
            rb.AddForce(force * moveSpeed);
        }
        else if(isRacePressedRight == false){
            
        }

    }

    public void FixedUpdate()
     {
         if (isDead == true)
         {
             return;
         }
        // Keyboard steering plus a constant forward push: with axis 1 and moveSpeed 5 the force is
        // (25, 0, 5).
        float Ruch = Input.GetAxisRaw("Horizontal") * moveSpeed;
       
            Vector3 force = new Vector3(Ruch, 0.0f, 1);
            rb.AddForce(force * moveSpeed);
   
     }

   /// <summary>
   /// isGround is true while inside a trigger tagged "kurwa" and false after leaving one.
   /// </summary>
   public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "kurwa")
        {
            isGround = true;
        }
    }
    public void OnTriggerExit(Collider other)
    {
        if(other.gameObject.tag == "kurwa")
        {
           isGround = false;
        }
    }

    public void Jump()
    {

          // A jump only applies when y is strictly between 0.54 and 0.56; outside that band the
          // call does nothing. The upward force is 60 × moveSpeed, 300 with the default.
          if(transform.position.y>0.54)
        { if(transform.position.y<0.56){
        Vector3 force = new Vector3(0f, 60.0f, 0f);
        rb.AddForce(force * moveSpeed);
        }
        
        }
          
    }

     private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "przeszkoda")
        {
            // Reads the current index from ZmianaKoloru on the same object, so that component must
            // be present.
            zmianna = GetComponent<ZmianaKoloru>().indexSkina;
        // The three lists amount to index mod 3 over 0–32: remainder 0 passes only with kolor
        // "Red", 1 with "Green" and 2 with "Blue". For example, index 7 with "Green" logs and
        // survives, while index 7 with "Red", or any index above 32, ends in Death.
        if ((zmianna == 0 && kolor == "Red") || (zmianna == 3 && kolor == "Red") || (zmianna == 6 && kolor == "Red") ||
          (zmianna == 9 && kolor == "Red") || (zmianna == 12 && kolor == "Red") || (zmianna == 15 && kolor == "Red") ||
           (zmianna == 18 && kolor == "Red") || (zmianna == 21 && kolor == "Red") || (zmianna == 24 && kolor == "Red") ||
           (zmianna == 27 && kolor == "Red") || (zmianna == 30 && kolor == "Red"))
        { Debug.Log("KOLOR_RED_Correct"); }

        else if ((zmianna == 1 && kolor == "Green") || (zmianna == 4 && kolor == "Green") || (zmianna == 7 && kolor == "Green") ||
            (zmianna == 10 && kolor == "Green") || (zmianna == 13 && kolor == "Green") || (zmianna == 16 && kolor == "Green") ||
            (zmianna == 19 && kolor == "Green") || (zmianna == 22 && kolor == "Green") || (zmianna == 25 && kolor == "Green") ||
            (zmianna == 28 && kolor == "Green") || (zmianna == 31 && kolor == "Green"))
        { Debug.Log("KOLOR_Green_Correct");  }

        else if ((zmianna == 2 && kolor == "Blue") || (zmianna == 5 && kolor == "Blue") || (zmianna == 8 && kolor == "Blue") ||
            (zmianna == 11 && kolor == "Blue") || (zmianna == 14 && kolor == "Blue") || (zmianna == 17 && kolor == "Blue") ||
            (zmianna == 20 && kolor == "Blue") || (zmianna == 23 && kolor == "Blue") || (zmianna == 26 && kolor == "Blue") ||
            (zmianna == 29 && kolor == "Blue") || (zmianna == 32 && kolor == "Blue"))
        { Debug.Log("KOLOR_Blue_Correct"); }
        else {
        Death();
             }   
        }

    // Objects tagged "ded" end the run on contact, whatever the colour.
    if (other.gameObject.tag == "ded")
        {
          
            Death();
          

        }

          if (other.gameObject.tag == "coin")
        {
            Debug.Log("COINNNNNNN");
            // Each coin trigger adds one to coco and removes the coin object.
            coco=coco+1;
              Destroy(other.gameObject);
        }

    }

    void OnCollisionEnter(Collision other)
    {
        // Same colour rule as OnTriggerEnter, for obstacles with solid colliders instead of
        // triggers.
        if (other.gameObject.tag == ("przeszkoda"))
        {
            Debug.Log("Collision!!!!!!");
            zmianna = GetComponent<ZmianaKoloru>().indexSkina;
            Debug.Log(zmianna);
            Debug.Log(kolor);
            if ((zmianna == 0 && kolor == "Red") || (zmianna == 3 && kolor == "Red") || (zmianna == 6 && kolor == "Red") ||
               (zmianna == 9 && kolor == "Red") || (zmianna == 12 && kolor == "Red") || (zmianna == 15 && kolor == "Red") ||
                (zmianna == 18 && kolor == "Red") || (zmianna == 21 && kolor == "Red") || (zmianna == 24 && kolor == "Red") ||
                (zmianna == 27 && kolor == "Red") || (zmianna == 30 && kolor == "Red"))
            { Debug.Log("KOLOR_RED_Correct"); }

            else if ((zmianna == 1 && kolor == "Green") || (zmianna == 4 && kolor == "Green") || (zmianna == 7 && kolor == "Green") ||
               (zmianna == 10 && kolor == "Green") || (zmianna == 13 && kolor == "Green") || (zmianna == 16 && kolor == "Green") ||
               (zmianna == 19 && kolor == "Green") || (zmianna == 22 && kolor == "Green") || (zmianna == 25 && kolor == "Green") ||
               (zmianna == 28 && kolor == "Green") || (zmianna == 31 && kolor == "Green"))
            { Debug.Log("KOLOR_Green_Correct"); }

            else if ((zmianna == 2 && kolor == "Blue") || (zmianna == 5 && kolor == "Blue") || (zmianna == 8 && kolor == "Blue") ||
               (zmianna == 11 && kolor == "Blue") || (zmianna == 14 && kolor == "Blue") || (zmianna == 17 && kolor == "Blue") ||
               (zmianna == 20 && kolor == "Blue") || (zmianna == 23 && kolor == "Blue") || (zmianna == 26 && kolor == "Blue") ||
               (zmianna == 29 && kolor == "Blue") || (zmianna == 32 && kolor == "Blue"))
            { Debug.Log("KOLOR_Blue_Correct"); }
            else
            {
                Death();
            }


        }
    }
    

    public void Dystans()
    {
        // Forwards the z position taken in Update to Score, which stores it and shows it
        // truncated.
        GetComponent<Score>().Dystans(poz);
    }

    public void Death()
    {
        Right1.SetActive(false);
        Right2.SetActive(false);
        Left1.SetActive(false);
        Left2.SetActive(false);
        ads.SetActive(true);
        isDead = true;
        // Score.OnDeath saves a new high score and fills the end menu, and Coiny then adds this
        // run's coco to the saved Money balance.
        GetComponent<Score>().OnDeath();
        GetComponent<Score>().Coiny(coco);
        coinTextOnEnd.text = coco.ToString();
        // Freezing time stops physics and FixedUpdate, but Update keeps running, so Load_Scene
        // still sees isDead.
        Time.timeScale = 0;
    }

    /// <summary>
    /// Pointer handlers for the on-screen left and right buttons; each flag stays set from pointer
    /// down until pointer up.
    /// </summary>
    public void onPointerDownRaceButtonLeft()
    {
        isRacePressedLeft = true;
        
    }

    public void onPointerUpRaceButtonLeft()
    {
        isRacePressedLeft = false;
    }

    public void onPointerDownRaceButtonRight()
    {
        isRacePressedRight = true;
        
    }

    public void onPointerUpRaceButtonRight()
    {
        isRacePressedRight = false;
    }

}

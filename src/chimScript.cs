/*
 * Pressing Space while alive launches the body upward at speed value with the fly sound. After
 * death its velocity is forced downward every frame. Collisions end the game and trigger entries
 * add score, both through the LogicScript found by the Logic tag in Start.
 */
using UnityEngine;

public class chimScript : MonoBehaviour
{
    public Rigidbody2D MyRigidbody;
    public float value;
    public float value2;
    public bool birdIsAlive=true;
    public LogicScript logic;
    public AudioSource fly;
    public AudioSource dead;
    public AudioSource ping;
    // Start is called before the first frame update
    void Start()
    {
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<LogicScript>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space)&&birdIsAlive)
        {
            MyRigidbody.velocity = Vector2.up * value;
            fly.Play();
            if(transform.position.x < 0)
            {
                // Subtracting Vector3.left moves right, nudging the body back toward x = 0.
                transform.position -= Vector3.left * value2 * Time.deltaTime;
            }
        }
        if (birdIsAlive==false)
        {
            MyRigidbody.velocity = Vector2.down * value;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        logic.GameOver();
        // Checked before birdIsAlive is cleared, so the dead sound plays only on the first
        // collision.
        if (birdIsAlive)
        {
            dead.Play();
        }
        birdIsAlive = false;
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        logic.addScore();
        if (birdIsAlive)
        {
            ping.Play();
        }
    }
}

/*
 * Tracks health and trades it on collision: hitting the other player moves this player's current
 * damage from their health to this one. At zero or below, the object is destroyed and winScript
 * gets this player's number.
 */
using UnityEngine;

public class playerHealth : MonoBehaviour
{
    public float health = 100;
    public float amplifier;
    public float playerNo;
    public GameObject otherPlayer;
    public GameObject winText;
    public Rigidbody rb; 

    public float damage;

    private playerHealth otherPlayerHealth;
    private winScript WinScript;

    // Start is called before the first frame update
    void Start()
    {
        otherPlayerHealth = otherPlayer.GetComponent<playerHealth>();
        WinScript = winText.GetComponent<winScript>();
    }

    // Update is called once per frame
    void Update()
    {

        // Speed times amplifier; velocity (3,0,4) with amplifier 2 gives 10.
        damage = Mathf.Pow(Mathf.Pow(rb.velocity.x, 2)+Mathf.Pow(rb.velocity.y, 2)+ Mathf.Pow(rb.velocity.z, 2), 0.5f) * amplifier;
        if(health <= 0){
            Destroy(gameObject);
            WinScript.winner(playerNo);
        }

        
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject == otherPlayer){
            otherPlayerHealth.health -= damage;
            health += damage;
        }
        
    }


}

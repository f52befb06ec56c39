/*
 * Pushes the rigidbody each physics step using per-player input axes, so playerNo 1 reads
 * Horizontal1 and Vertical1; speed scales the force.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour
{
    public int playerNo;
    public Rigidbody rb;
    public float speed;

    void FixedUpdate()
    {
        float horizontal = Input.GetAxis("Horizontal"+playerNo.ToString());
        float vertical = Input.GetAxis("Vertical"+playerNo.ToString());

        Vector3 movement = new Vector3(horizontal, 0.0f, vertical);
        rb.AddForce(movement*speed);
        
    }
}

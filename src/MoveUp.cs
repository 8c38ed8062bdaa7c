using UnityEngine;

public class MoveUp : MonoBehaviour
{   
    public float velocity = 10f; // defines how fast the ball is projected up

    public void MoveUpObject()
    {
        Rigidbody player_body = GetComponent<Rigidbody>();
        player_body.useGravity = true;
        // Replaces any current velocity. Gravity is enabled first so the ball falls back down.
        player_body.velocity = Vector3.up * velocity;
        
    }
}

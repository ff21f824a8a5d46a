using UnityEngine;

public class RotCoin : MonoBehaviour
{
    public float rotSpeed;
   

    void FixedUpdate()
    {

        // Rotates by a fixed angle per physics step, so the speed does not depend on frame rate.
        transform.rotation *= Quaternion.Euler(0, 0, rotSpeed);

    }
}

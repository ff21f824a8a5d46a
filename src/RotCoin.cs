using UnityEngine;

public class RotCoin : MonoBehaviour
{
    public float rotSpeed;
   

    void Update()
    {

        // Rotates by a fixed angle per frame, so the speed depends on frame rate.
        transform.rotation *= Quaternion.Euler(0, 0, rotSpeed);

    }
}

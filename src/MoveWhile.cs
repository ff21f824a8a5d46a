/*
 * Each physics step moves the object 1/6.7 units along its right axis.
 */
using UnityEngine;

public class MoveWhile : MonoBehaviour
{
    void FixedUpdate()
    {
        transform.position += transform.right / 6.7f;

    }
}

/*
 * Holds a per-level counter that TreeCollider raises by one on each tree pickup.
 */
using UnityEngine;

public class IndexScore : MonoBehaviour
{
    public int IndexOfScore;
}

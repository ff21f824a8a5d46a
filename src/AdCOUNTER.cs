/*
 * Component whose Update runs every frame but contains no statements.
 */
using UnityEngine;

public class AdCOUNTER : MonoBehaviour
{
    void Update()
    {
    }
}

/*
 * Each click turns shar a further 90 degrees around its own up axis.
 */
using UnityEngine;

public class Pravo_Povorot_Shara : MonoBehaviour
{
    public GameObject shar;

    void OnMouseDown()
    {
        shar.transform.rotation *= Quaternion.AngleAxis(90, Vector3.up);
    }
}

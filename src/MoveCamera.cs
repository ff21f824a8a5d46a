/*
 * Keeps Camera at the offset from Target that it had at Start, following Target every frame.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    public Transform Camera;
    public Transform Target;

    Vector3 offset;
	void Start ()
	{
	    offset = Camera.position - Target.position;
	}
	
	void Update ()
	{
	    Camera.position = Target.position + offset;
	}
}

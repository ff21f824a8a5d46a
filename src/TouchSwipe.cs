/*
 * Snaps Sphere to one of four fixed headings about the world up axis, chosen from the pointer
 * movement at the start of a drag on this object: mostly right gives 90, left -90, up 0 and down
 * -180.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TouchSwipe : MonoBehaviour, IDragHandler, IBeginDragHandler
{
    public GameObject Sphere;

    public void OnBeginDrag(PointerEventData eventData)
    {

        // Ties go to the vertical branch; for example, a delta of (5,-12) gives Down and -180.
        if (Mathf.Abs(eventData.delta.x) > Mathf.Abs(eventData.delta.y))
        {
            if (eventData.delta.x > 0)
            {
                Sphere.transform.rotation = Quaternion.AngleAxis(90, Vector3.up);
                Debug.Log("Right");
            }
            else
            {

                Sphere.transform.rotation = Quaternion.AngleAxis(-90, Vector3.up);
                Debug.Log("Left");
            }
        }
        else
        {
            if (eventData.delta.y > 0)
            {
                Sphere.transform.rotation = Quaternion.AngleAxis(0, Vector3.up);
                Debug.Log("Up");
            }
            else
            {
                Sphere.transform.rotation = Quaternion.AngleAxis(-180, Vector3.up);
                Debug.Log("Down");
            }
        }

     }

    /// <summary>
    /// Left empty; implementing IDragHandler is what lets the event system deliver OnBeginDrag to
    /// this object.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
    }
}

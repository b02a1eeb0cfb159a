/*
 * Casts a ray straight down from this object, then casts back up from the ground point it hits and
 * logs that upward hit's distance.
 */
using UnityEngine;
public class Distance : MonoBehaviour
{
    private float distance;  // distance to an object
    private Transform target;// target
    private void Start()
    {
        Destroy(this);
    }
    void Update()
    {

        Debug.DrawRay(transform.position, -Vector3.up, Color.red);
        RaycastHit hit;
        if (Physics.Raycast(transform.position, -Vector3.up, out hit))
        {
            // Reuses hit, so the ground hit is overwritten by the first collider found above that
            // point.
            if (Physics.Raycast(hit.point, Vector3.up, out hit))
            {
                print("Клиренс" + hit.distance);
            }
        }
    }
}

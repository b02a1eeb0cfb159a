/*
 * Has a trigger-entry callback whose body is empty, so entries do nothing.
 */
using UnityEngine;

public class FinishRace : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
    }
}

// Stand-in for the decal package (only the members the scripts call): ProjectAt puts a copy of the
// decal prefab at the point, under the hit object.
using UnityEngine;

namespace ch.sycoforge.Decal
{
    public class EasyDecal : MonoBehaviour
    {
        public static EasyDecal ProjectAt(GameObject decalPrefab, GameObject parent, Vector3 position, Vector3 normal)
        {
            var decal = (GameObject)Instantiate(decalPrefab, position, Quaternion.identity);
            decal.transform.SetParent(parent.transform);
            return decal.GetComponent<EasyDecal>();
        }
    }
}

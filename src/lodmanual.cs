/*
 * Shows this object's mesh only while it overlaps a trigger tagged "LOD": entering enables the
 * MeshRenderer and leaving disables it.
 */
using UnityEngine;

public class lodmanual : MonoBehaviour
{
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "LOD") { GetComponent<MeshRenderer>().enabled = true ; }
        
        
    }

    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "LOD") { GetComponent<MeshRenderer>().enabled = false; }
    }
}

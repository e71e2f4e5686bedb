/*
 * Component holding one public integer, bakid, which the host puts on the truck.
 */
using UnityEngine;

public class bak : MonoBehaviour
{
    public int bakid;
}

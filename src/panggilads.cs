/*
 * Keeps this object alive across scene loads by marking it DontDestroyOnLoad in Start.
 */
using UnityEngine;

public class panggilads : MonoBehaviour
{
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }
}

/*
 * On entering a trigger tagged "paintshop", activates the head skin, and also the bak1 skin only
 * when baktruck's bakid is 1.
 */
using UnityEngine;

public class paintshop : MonoBehaviour
{
    public bak baktruck;
    public GameObject headskin;
    public GameObject bak1skin;
   
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "paintshop")
        {
            headskin.SetActive (true);
            if (baktruck.bakid == 1 ) { bak1skin.SetActive(true); }
        }
    }
}

/*
 * Trigger that settles a race once: the first collider tagged "Player" or "Rakip" to enter sets
 * the matching result flag on playerCarControl.Instance.
 */
using UnityEngine;

public class BitisCizgisi : MonoBehaviour
{
    bool yarisBitti;

    // Use this for initialization
    void Start()
    {
    }
    void OnTriggerEnter(Collider other)
    {
        // yarisBitti latches after the first tagged entry, so a later arrival cannot overwrite the
        // result.
        if (!yarisBitti)
        {
            if (other.tag == "Player")
            {
                playerCarControl.Instance.multiKazandi = true;
                yarisBitti = true;
            }
            else if (other.tag == "Rakip")
            {
                playerCarControl.Instance.kaybettiMi = true;
                yarisBitti = true;
            }
        }
    }
}

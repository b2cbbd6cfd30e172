using UnityEngine;

public class BitisCizgisi : MonoBehaviour
{
    /// <summary>
    /// Only the first Player or Rakip to enter decides the race. Later crossings are ignored.
    /// </summary>
    bool yarisBitti;

    // Use this for initialization
    void Start()
    {
    }
    void OnTriggerEnter(Collider collisionInfo)
    {
        if (!yarisBitti)
        {
            if (collisionInfo.tag == "Player")
            {
                playerCarControl.Instance.multiKazandi = true;
                yarisBitti = true;
            }
            else if (collisionInfo.tag == "Rakip")
            {
                playerCarControl.Instance.kaybettiMi = true;
                yarisBitti = true;
            }
        }
    }
}

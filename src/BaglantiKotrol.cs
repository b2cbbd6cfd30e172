/*
 * Chooses which of two panels to show from a saved flag: BayrakKontrol activates multiplayerPanel
 * when the PlayerPrefs key "bayrakOncedenSecildi" holds 1, and bayrakSecimPanel otherwise. The
 * other panel fields are not used by the code here.
 */
using UnityEngine;
using UnityEngine.UI;

public class BaglantiKotrol : MonoBehaviour
{
    public GameObject baglandiEkrani;
    public GameObject baglanmadiEkrani;
    public GameObject baglaniyorEkrani;
    public GameObject baglantiPaneli;
    public GameObject multiplayerPanel;
    public GameObject bayrakSecimPanel;
    public GameObject isimGirPanel;

    bool bayrakOncedenSecildi;

    private void OnEnable()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void BayrakKontrol()
    {
        Debug.Log("calisti");
        // A missing key defaults to 0, so on a first run the flag is false and the selection panel
        // is shown.
        bayrakOncedenSecildi = PlayerPrefs.GetInt("bayrakOncedenSecildi", 0) == 1;

        if (bayrakOncedenSecildi)
        {
            Debug.Log("0");
            multiplayerPanel.SetActive(true);
            bayrakSecimPanel.SetActive(false);
        }
        else
        {
            bayrakSecimPanel.SetActive(true);
            multiplayerPanel.SetActive(false);
            Debug.Log("1");
        }
    }
}

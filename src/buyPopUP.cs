using UnityEngine;

public class buyPopUP : MonoBehaviour {

	//satin alma ve yukseltme onay pencereleri
	public static int carCost;

	/// <summary>
	/// Empty on the car's own popup; "carSpeed", "carAcc" or "carBrake" on an upgrade's.
	/// </summary>
	public string yukseltmeAnahtari;

	public GameObject Carselectionmenu;

	/// <summary>
	/// Charges carCost and records the purchase for the car on display under the key that
	/// carSelection reads.
	/// </summary>
	public void Evet () {
		TotalCoins.staticInstance.AddCoins (-carCost);
		if (yukseltmeAnahtari == "") {
			PlayerPrefs.SetInt ("iscar" + carSelection.carIndex + "Purchased", 1);
		} else {
			string anahtar = yukseltmeAnahtari + carSelection.carIndex;
			PlayerPrefs.SetInt (anahtar, PlayerPrefs.GetInt (anahtar, 0) + 1);
		}
		Hayir ();
	}

	public void Hayir () {
		SoundController.Static.PlayClickSound ();
		gameObject.SetActive (false);
		Carselectionmenu.SetActive (true);
	}
}

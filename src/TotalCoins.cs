using UnityEngine;

public class TotalCoins : MonoBehaviour {

	//oyuncunun parasi, PlayerPrefs'te saklanir
	public static TotalCoins staticInstance;

	public int totalCoins;

	public UILabel paraText;

	void Awake () {
		staticInstance = this;
		totalCoins = PlayerPrefs.GetInt ("TotalCoins", 0);
	}

	/// <summary>
	/// Adds the amount, or spends it when negative, saves the total and shows it.
	/// </summary>
	public void AddCoins (int miktar) {
		totalCoins = totalCoins + miktar;
		ParaKaydet ();
	}

	public void ClearCoins () {
		totalCoins = 0;
		ParaKaydet ();
	}

	void ParaKaydet () {
		PlayerPrefs.SetInt ("TotalCoins", totalCoins);
		paraText.text = "" + totalCoins;
	}
}

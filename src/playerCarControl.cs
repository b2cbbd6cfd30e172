using UnityEngine;

public class playerCarControl : MonoBehaviour {

	//oyuncunun arabasi: yaris sonucu ve konumu
	public static playerCarControl Instance;
	public static Vector3 thisPosition;

	public bool multiKazandi;
	public bool kaybettiMi;

	void Awake () {
		Instance = this;
	}

	void Update () {
		thisPosition = transform.position;
	}
}

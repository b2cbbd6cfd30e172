using UnityEngine;

public class GamePlayController : MonoBehaviour {

	public static GamePlayController Static;

	public int trafficBlockCount;

	void Awake () {
		Static = this;
	}
}

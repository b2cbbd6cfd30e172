using UnityEngine;

public class trafficCar : MonoBehaviour {

	public float speed;

	void Update () {
		transform.Translate (0, 0, speed * Time.deltaTime);
	}
}

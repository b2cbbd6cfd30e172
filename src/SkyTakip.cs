using UnityEngine;

public class SkyTakip : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		

	
	}
	
	// Update is called once per frame
	void Update () {

	
	}



}

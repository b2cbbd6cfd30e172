/*
 * When a collider tagged trafficCar enters this trigger, it sets trafficCarScript.speed to 17.
 */
using UnityEngine;

public class TrafficCarHizKontrol : MonoBehaviour {

	public trafficCar trafficCarScript;


	void OnTriggerEnter(Collider c){
		
		if (c.tag == "trafficCar") {
			
			trafficCarScript.speed =17;
		}
		
	}
}

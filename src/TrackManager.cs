/*
 * Slides fourteen assigned track objects along their own local z axis every frame, at moveSpeed
 * units per second, so the menu backdrop keeps moving.
 */
using UnityEngine;

public class TrackManager : MonoBehaviour {
	

	//Menuye bannerlarin arkadan yaklasmasi icin


	public float moveSpeed;

	public GameObject track01;
	public GameObject track02;
	public GameObject track03;
	public GameObject track04;
	public GameObject track05;
	public GameObject track06;
	public GameObject track07;
	public GameObject track08;
	public GameObject track09;
	public GameObject track010;
	public GameObject track011;
	public GameObject track012;
	public GameObject track013;
	public GameObject track014;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		MoveObj ();
	
	}

	void MoveObj(){

		// Scaling by deltaTime makes the motion independent of frame rate. For example, with
		// moveSpeed 20 at 50 fps, each track moves 0.4 units per frame.
		float x = Time.deltaTime * moveSpeed;

		// Translate without a space argument works in local space, so each track moves along its
		// own facing. If a track field is unassigned, this throws and the tracks after it don't
		// move.
		track01.transform.Translate(0,0,x);
		track02.transform.Translate(0,0,x);
		track03.transform.Translate(0,0,x);
		track04.transform.Translate(0,0,x);
		track05.transform.Translate(0,0,x);
		track06.transform.Translate(0,0,x);
		track07.transform.Translate(0,0,x);
		track08.transform.Translate(0,0,x);
		track09.transform.Translate(0,0,x);
		track010.transform.Translate(0,0,x);
		track011.transform.Translate(0,0,x);
		track012.transform.Translate(0,0,x);
		track013.transform.Translate(0,0,x);
		track014.transform.Translate(0,0,x);


	}
}

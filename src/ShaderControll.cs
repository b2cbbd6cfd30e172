using UnityEngine;
using System.Collections;
using VacuumShaders.CurvedWorld; 

public class ShaderControll : MonoBehaviour {
	

	//menu shaderi ve degerlerinin random degismesi icin
	public float xAxisBendSize;
	public float yAxisBendSize;
	public float yeniX=0.5f;
	public float yeniY=0.5f;



	// Use this for initialization
	void Start () {

		StartCoroutine (ShaderYenile ());
	
	}
	
	// Update is called once per frame
	void Update () {
	

		if(CurvedWorld_Controller.get!=null)
		{
			// The controller receives last frame's value, because the easing below runs after this
			// write.
			CurvedWorld_Controller.get._V_CW_Bend_X = xAxisBendSize;  //Change Curved Corld Property
			CurvedWorld_Controller.get._V_CW_Bend_Y = yAxisBendSize;  //Change Curved Corld Property
		}

		// Eases about deltaTime/3 of the remaining gap each frame, about 0.56% at 60 fps, so a
		// target is seldom reached before the next one.
		xAxisBendSize = Mathf.Lerp (xAxisBendSize, yeniX, Time.deltaTime / 3);
		yAxisBendSize = Mathf.Lerp (yAxisBendSize, yeniY, Time.deltaTime / 3);

	
	}

	/// <summary>
	/// New targets every 3 seconds; each run starts the next, forming an endless chain.
	/// </summary>
	IEnumerator ShaderYenile(){

		yeniX = Random.Range (-0.1f, 0.1f);
		yeniY = Random.Range (-1f, 1f);

		yield return new WaitForSeconds (3);

		StartCoroutine (ShaderYenile ());


	}



}

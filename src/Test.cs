/*
 * Button handlers that tint the UIWidget on this same GameObject red, blue or black.
 */
using UnityEngine;

public class Test : MonoBehaviour {

	
	public void Red()
	{
		
		gameObject.GetComponent<UIWidget>().color = Color.red;
	}
	
	public void Blue()
	{
		
		gameObject.GetComponent<UIWidget>().color = Color.blue;
	}

	public void Black()
	{
		
		gameObject.GetComponent<UIWidget>().color = Color.black;
	}
}

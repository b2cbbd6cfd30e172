using UnityEngine;

public class UiTextureEffect : MonoBehaviour {

	public UITexture effectTexture;

	Rect scrolledRect;

	public float speed;


	// Use this for initialization
	void Start () 
	{
		scrolledRect = new Rect (0, 0, effectTexture.uvRect.width, effectTexture.uvRect.height);
	}
	
	// Update is called once per frame
	void Update () 
	{

		// The offset grows without bound; speed is in UV units per second, so 0.5 scrolls one
		// texture height every 2 seconds.
		scrolledRect.y = scrolledRect.y + Time.deltaTime * speed;
		effectTexture.uvRect = scrolledRect;	
	
	}
}

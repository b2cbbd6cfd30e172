/*
 * Owns a canvas that hosts the native ad panel. Awake publishes the instance in Static, keeps it
 * across scene loads and spawns a nativePanel copy as its child. Other scripts then call the
 * public methods to switch the render mode, respawn the panel, or move it between the menu and
 * game-over spots.
 */
using UnityEngine;
using UnityEngine.UI;

public class CanvasNative : MonoBehaviour {

	public Canvas nativeCanvas;
	public GameObject nativePanel;

	public static CanvasNative Static;

	GameObject gelenNativePanel;
	public Camera camera;

    public bool canvasGosterme = true;

	void Awake () {
		Static = this;

        DontDestroyOnLoad(gameObject);

		// The world position given to Instantiate is overridden by anchoredPosition3D after
		// reparenting, and that line decides where the panel sits.
		gelenNativePanel = (GameObject)Instantiate (nativePanel, new Vector3 (114.6f, -189.1f, 0f), Quaternion.identity);
		gelenNativePanel.transform.parent = this.gameObject.transform;
		gelenNativePanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		gelenNativePanel.GetComponent<RectTransform>().anchoredPosition3D = new Vector3 (114.6f, -189.1f, 0f);
    }

	public void CanvasCamera(){
		// Needs an object tagged MainCamera in the current scene, and world-space mode then
		// renders the canvas through that camera.
		camera = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Camera> ();
		nativeCanvas.renderMode = RenderMode.WorldSpace;
		nativeCanvas.worldCamera = camera;
	}

	public void CanvasOverlay(){
		nativeCanvas.renderMode = RenderMode.ScreenSpaceOverlay;
	}

	public void ReklamiYenile(){

		CanvasOverlay ();
		// NativeAdTest.ReklamiYenile calls this and then destroys its own object. Here a new copy
		// is created in overlay mode at the menu spot.
		gelenNativePanel = (GameObject)Instantiate (nativePanel, new Vector3 (114.6f, -185f, 0f), Quaternion.identity);
		gelenNativePanel.transform.parent = this.gameObject.transform;
		gelenNativePanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		gelenNativePanel.GetComponent<RectTransform>().anchoredPosition3D = new Vector3 (114.6f, -189.1f, 0f);

	}

	public void ReklamYeriMenu(){
		gelenNativePanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		gelenNativePanel.GetComponent<RectTransform>().anchoredPosition3D = new Vector3 (114.6f, -189.1f, 0f);
	}

	/// <summary>
	/// Differs from the menu spot only in position, (114, -77.9) against (114.6, -189.1), and scale
	/// stays 1.
	/// </summary>
	public void ReklamYeriGameOver(){
		gelenNativePanel.transform.localScale = new Vector3 (1f, 1f, 1f);
		gelenNativePanel.GetComponent<RectTransform>().anchoredPosition3D = new Vector3 (114f, -77.89998f, 0f);
	}
}

using UnityEngine;

public class TargetFPS : MonoBehaviour {

	#region Private Methods

	/// <summary>
	/// Private Unity messages are still invoked by the engine through reflection.
	/// </summary>
	private void Awake() {
		
	}

	// Use this for initialization
	private void Start() {
	}

	#endregion Private Methods
}

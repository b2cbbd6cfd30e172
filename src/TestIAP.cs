using UnityEngine;

// The in-app purchase script that carSelection holds; nothing calls it.
public class TestIAP : MonoBehaviour {
}

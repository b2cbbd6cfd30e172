// Stand-in for the Standard Assets' depth of field, a renderer effect: there is no renderer, so it
// only holds the focus that scripts set.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class DepthOfField : MonoBehaviour
	{
		public float focalLength = 10f;
	}
}

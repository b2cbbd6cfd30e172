// Stand-in for the Curved World asset's scripts. The renderer that bends the world is not rebuilt:
// the controller only holds the bend that scripts set.
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	public class CurvedWorld_Controller : MonoBehaviour
	{
		public static CurvedWorld_Controller get;
		public float _V_CW_Bend_X;
		public float _V_CW_Bend_Y;

		void Awake()
		{
			get = this;
		}
	}

	// The runner example's scene: the shared speed and direction, and the place where moved
	// elements are handed back.
	public class Runner_SceneManager : MonoBehaviour
	{
		public static Runner_SceneManager get;
		public static Vector3 moveVector = new Vector3(0, 0, -1);
		public float speed = 1f;

		void Awake()
		{
			get = this;
		}

		public void DestroyCar(Runner_Car car)
		{
			Destroy(car.gameObject);
		}

		public void DestroyChunk(Runner_Chunk chunk)
		{
			Destroy(chunk.gameObject);
		}
	}
}

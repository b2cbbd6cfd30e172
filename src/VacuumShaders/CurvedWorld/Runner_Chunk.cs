/*
 * Moves a chunk each frame by the scene manager's move vector and speed. Once the chunk's z drops
 * below -100, it asks the manager to destroy it.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example/Runner/Move Element")]
	public class Runner_Chunk : MonoBehaviour 
	{
		void Update () 
		{
			transform.Translate(Runner_SceneManager.moveVector * Runner_SceneManager.get.speed * Time.deltaTime);
		}
		
		void FixedUpdate()
		{
			if(transform.position.z < -100f)
			{
				Runner_SceneManager.get.DestroyChunk(this);
			}
		}
	}
}

/*
 * Example runner car that starts at a random x from -3.5 to 3.5 and an integer z from 140 to 239,
 * with a speed multiplier from 2 to 6. Each physics step it moves by the scene manager's shared
 * vector and speed. Once it falls below y -10, it asks the manager to destroy it.
 */
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	[AddComponentMenu("VacuumShaders/Curved World/Example/Runner/Car")]
	public class Runner_Car : MonoBehaviour
	{
		Rigidbody rigidBody;
		
		
		
		public float speed = 1f;
		void Start()
		{
			rigidBody = GetComponent<Rigidbody>();

			transform.position = new Vector3(Random.Range(-3.5f, 3.5f), 1f, Random.Range(140, 240));
			speed = Random.Range(2f, 6f);
			
		}
		
		
		
		void FixedUpdate () 
		{
			rigidBody.MovePosition(transform.position + Runner_SceneManager.moveVector * Runner_SceneManager.get.speed * Time.deltaTime * speed);
			
			if(transform.position.y < -10f)
			{
				Runner_SceneManager.get.DestroyCar(this);
			}
		}
	}
}

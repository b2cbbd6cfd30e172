/*
 * Runs one block of traffic cars. On Start it records each car's local position and hides cars at
 * random, depending on gelenLevel. When the block is enabled, it restores the cars to the recorded
 * poses and reactivates all children. It then checks about every 0.2 s and deactivates the block
 * once the player passes the last car by more than 20 units in z, decreasing GamePlayController's
 * trafficBlockCount.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TraffikTasarim : MonoBehaviour 
{

	//trafik sahnesi icin oyun icindeki arabalarin belirlenmesi


	public GameObject[] arabalar;
	public Vector3[] arabaPozisyonlari;

	int gelenLevel;

	int rastgeleSayi1;
	int rastgeleSayi2;
	


	// Use this for initialization
	void Start () {
		ArabaVerileriniAl ();
        
	
	}
	




	void ArabaVerileriniAl()
	{
		// Positions are stored by index, so arabaPozisyonlari[i] belongs to arabalar[i]; the
		// restore coroutine depends on this pairing.
		arabaPozisyonlari = new Vector3[arabalar.Length];

		for (int i=0; i < arabalar.Length; i++) 
		{
			arabaPozisyonlari[i]=arabalar[i].transform.localPosition;
		}

		LeveleGoreZorlastir (arabalar);
	}

	void LeveleGoreZorlastir(GameObject[] gelenArabalar)
	{
		if (gelenLevel < 6)
		{
			// Integer Random.Range excludes its upper bound, so with 10 cars this picks an index
			// from 0 to 8.
			rastgeleSayi1=Random.Range(0,gelenArabalar.Length-1);
			gelenArabalar[rastgeleSayi1].SetActive(false);


			rastgeleSayi2=Random.Range(0,gelenArabalar.Length-1);

			// If the second roll repeats the first, the code rerolls once. That reroll can land on
			// the same index again, in which case only one car ends up hidden.
			if(rastgeleSayi2!=rastgeleSayi1)
			{

				gelenArabalar[rastgeleSayi2].SetActive(false);
			}
			else
			{
				rastgeleSayi2=Random.Range(0,gelenArabalar.Length-1);
				gelenArabalar[rastgeleSayi2].SetActive(false);
			}
		}

		if (gelenLevel > 5 && gelenLevel < 11)
		{
			rastgeleSayi1=Random.Range(0,gelenArabalar.Length-1);
			gelenArabalar[rastgeleSayi1].SetActive(false);
			
		}
	}


	IEnumerator ArabaVerileriniYenile()
	{
		for (int i=0; i < arabalar.Length; i++) 
		{
			// The car is frozen, moved back to its stored pose with no rotation, and then its
			// constraints are cleared to None.
			arabalar[i].gameObject.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezeAll;
			arabalar[i].transform.localPosition=arabaPozisyonlari[i];
			arabalar[i].transform.localRotation=Quaternion.Euler(0,0,0);
			arabalar[i].gameObject.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
		}

		for (int i=0;i<transform.childCount; i++) 
		{
			transform.GetChild(i).gameObject.SetActive(true);		
		}

		// The reset and reactivation run again after 0.1 s. Reactivating every child also shows
		// again any cars that LeveleGoreZorlastir hid.
		yield return new WaitForSeconds(0.1f);

		for (int i=0; i < arabalar.Length; i++) 
		{
			arabalar[i].gameObject.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.FreezeAll;
			arabalar[i].transform.localPosition=arabaPozisyonlari[i];
			arabalar[i].transform.localRotation=Quaternion.Euler(0,0,0);
			arabalar[i].gameObject.GetComponent<Rigidbody>().constraints=RigidbodyConstraints.None;
		}

		for (int i=0;i<transform.childCount; i++) 
		{
			transform.GetChild(i).gameObject.SetActive(true);		
		}


	}

	




	void OnEnable()
	{
		StartCoroutine (ArabaVerileriniYenile ());
		StartCoroutine (OnBecameInvisible ());
	}

	void OnDisable()
	{
		StopCoroutine (OnBecameInvisible ());
	}





	IEnumerator OnBecameInvisible()
	{
		yield return new WaitForSeconds (0.1f);

		// The last array element marks the far end of the block. For example, if the last car is
		// at z 500, the block deactivates once the player passes z 520.
		if(playerCarControl.thisPosition.z >arabalar[arabalar.Length-1].transform.position.z+20)
		{
			GamePlayController.Static.trafficBlockCount--;
			
			gameObject.SetActive(false);
		}


		yield return new WaitForSeconds (0.1f);

		// Each pass waits 0.1 s twice, so the check repeats about every 0.2 s. Deactivating the
		// GameObject stops this chain of coroutines.
		StartCoroutine (OnBecameInvisible ());

	}
}

/*
 * Holds nine pairs of body and reflection colors and applies them to two sets of materials. On
 * Start it picks one pair at random for the opponent materials. Each of the nine public button
 * methods plays a click sound and then applies its own pair to the player materials. Every
 * assignment writes both the main color and the shader's _ReflectColor, so the two colors of a
 * pair always change together.
 */
using UnityEngine;

public class RenkManager : MonoBehaviour {

	//bantlarda farkli renkler icin
	public Color beyazColor;
	/// <summary>
	/// Each color field is followed by its reflection partner. The pairs run in the same order as
	/// the switch cases in RakipMaterYap, from beyaz as case 0 to mor as case 8.
	/// </summary>
	public Color reflectionBeyazColor;
	public Color kirmiziColor;
	public Color reflectionKirmiziColor;
	public Color yesilColor;
	public Color reflectionYesilColor;
	public Color pembeColor;
	public Color reflectionPembeColor;
	public Color sariColor;
	public Color reflectionSariColor;
	public Color griColor;
	public Color reflectionGriColor;
	public Color siyahColor;
	public Color reflectionSiyahColor;
	public Color maviColor;
	public Color reflectionMaviColor;
	public Color morColor;
	public Color reflectionMorColor;
	

	/// <summary>
	/// Changing a Material's color recolors every renderer that uses that material. The button
	/// methods change only materials, and only RakipMaterYap changes materialsRakip.
	/// </summary>
	public Material[] materials;
	public Material[] materialsRakip;

	/// <summary>
	/// Holds the last random index chosen by RakipMaterYap, from 0 to 8.
	/// </summary>
	int gelenRakipRenk;

	// Use this for initialization
	void Start () {

		// The opponent colors are rolled once here, and change again only if RakipMaterYap is
		// called again.
		RakipMaterYap ();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}



	public void RakipMaterYap(){

		// Integer Random.Range excludes its upper bound, so 9 gives 0 to 8, one value per case.
		// For example, a roll of 4 applies sariColor and reflectionSariColor.
		gelenRakipRenk = Random.Range (0, 9);

		switch (gelenRakipRenk) {

		// If materialsRakip is empty, every loop is skipped and no material changes.
		case 0:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = beyazColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionBeyazColor);
			}
			break;
		case 1:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = kirmiziColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionKirmiziColor);
			}
			break;
		case 2:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = yesilColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionYesilColor);
			}
			break;
		case 3:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = pembeColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionPembeColor);
			}
			break;
		case 4:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = sariColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionSariColor);
			}
			break;
		case 5:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = griColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionGriColor);
			}	
			break;
		case 6:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = siyahColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionSiyahColor);
			}
			break;
		case 7:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = maviColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionMaviColor);
			}
			break;
		case 8:
			for (int i = 0; i < materialsRakip.Length; i++) {
				materialsRakip [i].color = morColor;
				materialsRakip [i].SetColor ("_ReflectColor", reflectionMorColor);
			}
			break;

		}

	}





	/// <summary>
	/// Each button handler plays the click through SoundController.Static before recoloring, so
	/// that instance must exist when a button is pressed.
	/// </summary>
	public void Beyaz(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = beyazColor;
			materials [i].SetColor ("_ReflectColor", reflectionBeyazColor);
		}
	}

	public void Kirmizi(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = kirmiziColor;
			materials [i].SetColor ("_ReflectColor", reflectionKirmiziColor);
		}
	}

	public void Yesil(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = yesilColor;
			materials [i].SetColor ("_ReflectColor", reflectionYesilColor);
		}
	}

	public void Pembe(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = pembeColor;
			materials [i].SetColor ("_ReflectColor", reflectionPembeColor);
		}
	}

	public void Sari(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = sariColor;
			materials [i].SetColor ("_ReflectColor", reflectionSariColor);
		}
	}

	public void Gri(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = griColor;
			materials [i].SetColor ("_ReflectColor", reflectionGriColor);
		}
	}

	public void Siyah(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = siyahColor;
			materials [i].SetColor ("_ReflectColor", reflectionSiyahColor);
		}
	}

	public void Mavi(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = maviColor;
			materials [i].SetColor ("_ReflectColor", reflectionMaviColor);
		}
	}

	public void Mor(){
		SoundController.Static.PlayClickSound();
		for (int i = 0; i < materials.Length; i++) {
			materials [i].color = morColor;
			materials [i].SetColor ("_ReflectColor", reflectionMorColor);
		}
	}
		
}

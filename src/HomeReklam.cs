using UnityEngine;
using System.Collections;

public class HomeReklam : MonoBehaviour {

	//ucretsiz araba icin reklami yapilan uygulamanin linki ve resmi
	public string adres;

	public string[] WWWtext;
	public Texture2D gelenTexture;
	public bool resimHazir;

	void Start () {
		StartCoroutine (ReklamIndir ());
	}

	/// <summary>
	/// The text's first line is the store link, the second the image's address, relative to the
	/// text's. A failed download leaves resimHazir false.
	/// </summary>
	IEnumerator ReklamIndir () {
		WWW metin = new WWW (adres);
		yield return metin;
		if (!string.IsNullOrEmpty (metin.error)) {
			Debug.Log ("Reklam indirilemedi: " + metin.error);
			yield break;
		}
		WWWtext = metin.text.Replace ("\r", "").Split ('\n');

		WWW resim = new WWW (new System.Uri (new System.Uri (adres), WWWtext [1]).AbsoluteUri);
		yield return resim;
		if (!string.IsNullOrEmpty (resim.error)) {
			Debug.Log ("Reklam resmi indirilemedi: " + resim.error);
			yield break;
		}
		gelenTexture = resim.texture;
		resimHazir = true;
	}
}

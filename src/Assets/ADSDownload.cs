/*
 * Downloads a number as text in the Start coroutine, using 150 if it fails to parse; Update then
 * clamps it and saves it once under the AdsDelay preference.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class ADSDownload : MonoBehaviour
{
	private string AdsLink = "https://downloads.example/ads.txt?dl=1";
	private string downloadedLink;
	private int adsDelay;
	private WWW wwwLink;
	private bool onceBln;

	public IEnumerator Start ()
	{
		// When offline the key stays deleted, because Update saves nothing until a download has
		// set the text.
		if (PlayerPrefs.HasKey ("AdsDelay")) {
			PlayerPrefs.DeleteKey ("AdsDelay");
		}

		if (Application.internetReachability != NetworkReachability.NotReachable) {
			wwwLink = new WWW (AdsLink);
			yield return wwwLink;
			downloadedLink = wwwLink.text;
			try {
				adsDelay = int.Parse (downloadedLink);
			} catch(Exception e) {
				Debug.Log (e);
				adsDelay = 150;
			}
		}
	}

	void Update () {
		if(downloadedLink != null && !onceBln) {
			// For example, 10 becomes 30 and 250 becomes 180, while 190 is kept.
			if(adsDelay < 30)
				adsDelay = 30;
			else if(adsDelay > 200)
				adsDelay = 180;
			PlayerPrefs.SetInt ("AdsDelay", adsDelay);
			onceBln = true;
			Debug.Log (adsDelay);
		}
	}
}

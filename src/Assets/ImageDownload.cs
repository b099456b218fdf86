/*
 * Labels a button with a publisher name and, when online, downloads a picture and a link text to
 * replace it; clicking opens whichever link is current.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class ImageDownload : MonoBehaviour
{
	public string Image = string.Empty;
	public string Link  = string.Empty;
	public GameObject ImageLight;
	public Image DownloadButtonImage;
	public GameObject DownloadButton;
	public Text publisherText;
	public string publisherName;
	Texture2D downloadedImage;
	string downloadedLink;

	public IEnumerator Start ()
	{
		ImageLight.SetActive(false);
		publisherText.text = publisherName.ToString();
		// This store search is the link when offline or before the download ends.
		downloadedLink = "market://search?q=pub:" + publisherName;
		if(Application.internetReachability != NetworkReachability.NotReachable)
		{
			WWW www = new WWW (Image);
			yield return www;
			this.downloadedImage = www.texture;

			WWW wwwLink = new WWW (Link);
			yield return wwwLink;
			this.downloadedLink = wwwLink.text;

			// Only with both results does the button trade its name text for the downloaded
			// sprite, pivoted at its centre.
			if(downloadedImage != null && downloadedLink != null)
			{
				DownloadButtonImage.sprite = Sprite.Create (this.downloadedImage, new Rect (0, 0, downloadedImage.width, downloadedImage.height), new Vector2(0.5f, 0.5f));
				publisherText.enabled = false;
				ImageLight.SetActive(true);
			}
		}
	}

	public void ButtonClick()
	{
		Application.OpenURL (downloadedLink);
	}
}

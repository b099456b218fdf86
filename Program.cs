// Start: plays the two scripts as the Unity player would, then presses the button.
// Usage: dotnet run -- IMAGE_URL LINK_URL PUBLISHER
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

void Play (object script)
{
	// Start must return IEnumerator; the cast throws for a void Start.
	var start = (IEnumerator) script.GetType ().GetMethod ("Start").Invoke (script, null);
	// Runs the whole coroutine at once, ignoring what it yields.
	while (start.MoveNext ()) { }
	script.GetType ().GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (script, null);
}

Play (new ADSDownload ());
var light = new GameObject ();
var imageDownload = new ImageDownload { Image = args[0], Link = args[1], publisherName = args[2],
	ImageLight = light, DownloadButtonImage = new Image (), publisherText = new Text () };
Play (imageDownload);
Console.WriteLine (light.activeSelf ? "image shown" : "no image");
imageDownload.ButtonClick ();

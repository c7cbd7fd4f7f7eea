/*
 * Creates one webcam texture with the script, shows it on rawImage in Start and starts it, and
 * PlayCamera starts or stops it later.
 */
using UnityEngine;
using UnityEngine.UI;

public class WebCamera : MonoBehaviour
{
	public RawImage rawImage;

	WebCamTexture webCamTexture = new WebCamTexture();

	void Start()
	{
		rawImage.texture = webCamTexture;
		PlayCamera(true);
	}

	public void PlayCamera(bool play)
	{
		if (play)
		{
			webCamTexture.Play();
		}
		else
		{
			webCamTexture.Stop();
		}
	}
}

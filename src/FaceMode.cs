/*
 * Enabling tints both raw images by the chosen item and gives the right one the left's aspect
 * ratio; each frame copies the left texture across, and disabling stops the web camera.
 */
using UnityEngine;
using UnityEngine.UI;

public class FaceMode : MonoBehaviour
{
	Game game;

	public RawImage srcRaw;
	public RawImage cloneRaw;

	public Color[] leftViewColor, rightViewColor;

	void OnEnable()
	{
		game = Game.instance;

		// Both color arrays need an entry at chooseItem.
		srcRaw.color = leftViewColor[game.ui.chooseItem];
		cloneRaw.color = rightViewColor[game.ui.chooseItem];

		AspectRatioFitter rawTextureFitter = srcRaw.GetComponent<AspectRatioFitter>();
		AspectRatioFitter rawTextureFitterRight = cloneRaw.GetComponent<AspectRatioFitter>();
		rawTextureFitterRight.aspectRatio = rawTextureFitter.aspectRatio;
	}

	void OnDisable()
	{
		game.webCamera.PlayCamera(false);
	}

	void Update()
	{
		if (srcRaw.texture != null)
		{
			cloneRaw.texture = srcRaw.texture;
		}
	}
}

/*
 * Sets Russian message and button texts when the system language is Russian and hides itself on
 * close; getResult is a subject carrying ad show results.
 */
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using UnityEngine.Advertisements;
using DG.Tweening;

public class RxPopup : MonoBehaviour {
	public Text messageText;
	public Text yesText;

	public ISubject<ShowResult> getResult = new Subject<ShowResult>();

	public void init()
	{
		if (Application.systemLanguage == SystemLanguage.Russian)
		{
			messageText.text = "Открыть новый элемент за просмотр рекламы?";
			yesText.text = "Да";
		}
	}

	public void OnClosePopupButton()
	{
		gameObject.SetActive(false);
	}
}

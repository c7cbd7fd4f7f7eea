using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class MainMenuControll : MonoBehaviour
{
    public Button _Do;
    public Button _More;
    public Button _Policy;

    private void Start()
    {
        // Keeps the display from dimming or locking while the app is open, for as long as the
        // process runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.RequestUserAuthorization(UserAuthorization.WebCam);

        _Do.onClick.AddListener(() =>
        {
            // Build index 1 means the second scene in the build list; the switch completes on the
            // next frame, so the line after still runs in this scene.
            SceneManager.LoadScene(1);
            AdMobController.Instance.SceneLoading();
        });

        _More.onClick.AddListener(() =>
        {
            Application.OpenURL("market://search?q=pub:Zaldadex+Apps");
        });

        _Policy.onClick.AddListener(() =>
        {
            Application.OpenURL("https://policy.example/privacy");
        });
    }

    private void Update()
    {
        // On Android the back button reports as Escape, so it closes the app from this menu.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}

// Stand-ins for the Unity engine, AdMob (shows no ad), UniRx and DOTween.
using System.Reflection;

namespace UnityEngine
{
	public record struct Color(float r, float g, float b, float a);

	public class Texture { }

	public class WebCamTexture : Texture
	{
		public bool isPlaying;
		/// <summary>
		/// This only flips the flag and opens no camera device, unlike Unity.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	// A script is its own game object.
	public class MonoBehaviour
	{
		public List<MonoBehaviour> components = new();
		public bool activeSelf = true;
		public MonoBehaviour gameObject => this;
		public void SetActive(bool value) => activeSelf = value;
		/// <summary>
		/// This searches only the components list and not the script itself, so asking a RawImage
		/// for a RawImage gives null here, while Unity finds it.
		/// </summary>
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Unity calls the method on every script of the game object and only logs an error when
		/// none has it; this stub calls it on this script alone and throws when the method is
		/// missing.
		/// </summary>
		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class UnityEvent
	{
		Action listeners;
		public void AddListener(Action call) => listeners += call;
		public void Invoke() => listeners?.Invoke();
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Screen { public static int sleepTimeout { set => Console.WriteLine($"sleep timeout {value}"); } }
	public enum UserAuthorization { WebCam }
	public enum SystemLanguage { English, Russian }
	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static KeyCode keyUp;
		/// <summary>
		/// This is true on every call while the key matches the stored value, until that value
		/// changes, unlike Unity, where it is true only in the frame the key is released.
		/// </summary>
		public static bool GetKeyUp(KeyCode key) => key == keyUp;
	}

	public static class Application
	{
		public static SystemLanguage systemLanguage;
		/// <summary>
		/// This prints instead of asking and returns nothing, while Unity returns an
		/// AsyncOperation.
		/// </summary>
		public static void RequestUserAuthorization(UserAuthorization mode) => Console.WriteLine($"asked for {mode}");
		public static void OpenURL(string url) => Console.WriteLine($"opened {url}");
		public static void Quit() => Console.WriteLine("quit");
	}
}

namespace UnityEngine.UI
{
	public class RawImage : MonoBehaviour { public Color color; public Texture texture; }
	public class AspectRatioFitter : MonoBehaviour { public float aspectRatio; }
	public class Text : MonoBehaviour { public string text; }
	public class Button : MonoBehaviour { public UnityEvent onClick = new(); }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { public static void LoadScene(int index) => Console.WriteLine($"scene {index} loaded"); }
}

namespace UnityEngine.Advertisements { public enum ShowResult { } }

namespace UniRx
{
	public interface ISubject<T> { }
	public class Subject<T> : ISubject<T> { }
}

namespace DG.Tweening { }

public class AdMobController
{
	public static AdMobController Instance = new();
	public void SceneLoading() => Console.WriteLine("ad asked for");
}

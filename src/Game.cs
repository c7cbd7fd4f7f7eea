/*
 * Keeps the scene's UI and webcam references; Awake publishes this instance statically.
 */
using UnityEngine;

public class Game : MonoBehaviour
{
	public static Game instance;

	public GameUI ui;
	public WebCamera webCamera;

	void Awake()
	{
		instance = this;
	}
}

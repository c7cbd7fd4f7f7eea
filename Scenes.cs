// The engine's part. Args: chosen item, system language.
using UnityEngine;
using UnityEngine.UI;

// Runs the scripts' engine callbacks by hand: the menu is started, updated and clicked, the game,
// webcam and face mode run their lifecycle with their states printed, a popup opens and closes
// under the chosen language, and the menu updates once more with Escape released.
var menu = new MainMenuControll { _Do = new(), _More = new(), _Policy = new() };
menu.SendMessage("Start");
menu.SendMessage("Update");
menu._More.onClick.Invoke();
menu._Policy.onClick.Invoke();
menu._Do.onClick.Invoke();

var src = new RawImage { components = { new AspectRatioFitter { aspectRatio = 0.75f } } };
var clone = new RawImage { components = { new AspectRatioFitter() } };
var camera = new WebCamera { rawImage = src };
// args[0] must parse as an int, or int.Parse throws.
var game = new Game { ui = new() { chooseItem = int.Parse(args[0]) }, webCamera = camera };
var face = new FaceMode { srcRaw = src, cloneRaw = clone, leftViewColor = new Color[] { new(1, 0, 0, 1), new(0, 1, 0, 1) },
	rightViewColor = new Color[] { new(0, 0, 1, 1), new(1, 1, 0, 1) } };
game.SendMessage("Awake");
face.SendMessage("OnEnable");
camera.SendMessage("Start");
face.SendMessage("Update");
Console.WriteLine($"{src.color} {clone.color}, aspect {clone.GetComponent<AspectRatioFitter>().aspectRatio}, playing {(clone.texture as WebCamTexture).isPlaying}");
face.SendMessage("OnDisable");
Console.WriteLine($"playing {(src.texture as WebCamTexture).isPlaying}");

// args[1] must name English or Russian, or Enum.Parse throws.
Application.systemLanguage = Enum.Parse<SystemLanguage>(args[1]);
var popup = new RxPopup { messageText = new() { text = "Unlock it for an ad?" }, yesText = new() { text = "Yes" } };
popup.init();
popup.OnClosePopupButton();
Console.WriteLine($"shown {popup.activeSelf}: {popup.messageText.text} / {popup.yesText.text}");

// This stays set, so every later GetKeyUp(Escape) gives true.
Input.keyUp = KeyCode.Escape;
menu.SendMessage("Update");

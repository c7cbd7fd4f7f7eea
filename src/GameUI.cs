/*
 * Holds the chosen item index, set from args[0] in Scenes.cs.
 */
using UnityEngine;

public class GameUI : MonoBehaviour
{
	public int chooseItem;
}

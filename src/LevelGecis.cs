using UnityEngine;

// Receives the level menu's arrows; the menu pages and levels are scenes in build order.
public class LevelGecis : MonoBehaviour
{
	private void LevelNext()
	{
		Application.LoadLevel(Application.loadedLevel + 1);
	}

	private void LevelBack()
	{
		Application.LoadLevel(Application.loadedLevel - 1);
	}
}

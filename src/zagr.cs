using UnityEngine;

/// <summary>
/// The loading panel: shown by the caller, it loads the named scene in the background.
/// </summary>
public class zagr : MonoBehaviour {

	public void StartLev(string levelName)
	{
		Application.LoadLevelAsync(levelName);
	}
}

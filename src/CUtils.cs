/*
 * Loads a scene by its build index through Application.LoadLevel.
 */
using UnityEngine;

public static class CUtils {

	public static void LoadScene(int sceneIndex, bool flag) => Application.LoadLevel(sceneIndex);
}

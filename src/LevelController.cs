/*
 * Reads and writes progress in PlayerPrefs under fixed keys. The unlocked level defaults to 1 and
 * total stars to 0. Per-level stars use "level_star_" plus the level number, with a default the
 * caller gives.
 */
using UnityEngine;

public static class LevelController {

	public static int GetUnlockLevel() => PlayerPrefs.GetInt("unlock_level", 1);

	public static int GetNumStar(int level, int defaultStar) => PlayerPrefs.GetInt("level_star_" + level, defaultStar);

	public static int GetTotalStar() => PlayerPrefs.GetInt("total_star");

	public static void SetTotalStar(int star) => PlayerPrefs.SetInt("total_star", star);

	public static void SetCurrentLevel(int level) => PlayerPrefs.SetInt("current_level", level);
}

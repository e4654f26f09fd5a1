/*
 * Provides one shared yes/no dialog. Awake stores it in the static instance, and ShowYesNoDialog
 * fills the title and content, keeps both callbacks and shows the panel. Each click hides the
 * panel, then runs its callback if one is set.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public enum DialogShow { REPLACE_CURRENT }

public class DialogController : MonoBehaviour {

	public static DialogController instance;
	public GameObject yesNoDialog;
	public Text titleText, contentText;
	Action onYes, onNo;

	void Awake() => instance = this;

	public void ShowYesNoDialog(string title, string content, Action onYes, Action onNo, DialogShow option) {
		titleText.text = title;
		contentText.text = content;
		this.onYes = onYes;
		this.onNo = onNo;
		yesNoDialog.SetActive(true);
	}

	public void OnYesClick() {
		// The panel is hidden before the callback runs, so a callback that opens a new dialog
		// leaves it visible.
		yesNoDialog.SetActive(false);
		onYes?.Invoke();
	}

	public void OnNoClick() {
		yesNoDialog.SetActive(false);
		onNo?.Invoke();
	}
}

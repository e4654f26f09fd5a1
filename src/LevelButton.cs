/*
 * Configures a level-select button from its position in the hierarchy and handles its click. Start
 * shows the level number and earned stars when the level is unlocked, or hides the label and stars
 * otherwise. OnClick checks certain levels against a required star total, offering a yes/no dialog
 * when short; otherwise it stores the chosen level and loads scene 2.
 */
using UnityEngine;
using System;

public class LevelButton : MonoBehaviour {
    public GameObject starRoot;
    public GameObject[] stars;

    public CButton cButton;

    int levelIndex;

    public void Start(){
        int page = transform.parent.GetSiblingIndex();
        // Each page, found by the parent's sibling position, holds 20 buttons: the third button on
        // page 1 gives 1*20 + 2 = 22, shown as "23".
        levelIndex = page*20 + transform.GetSiblingIndex();

        if (cButton != null) {
            if (levelIndex < LevelController.GetUnlockLevel()) {
                cButton.SetActiveSprite (true);
                cButton.SetText ((levelIndex + 1).ToString ());

                // LevelController takes one-based level numbers, hence levelIndex + 1.
                int star = LevelController.GetNumStar (levelIndex + 1, 0);

                stars [0].gameObject.SetActive (star >= 1);
                stars [1].gameObject.SetActive (star >= 2);
                stars [2].gameObject.SetActive (star >= 3);
            } else {
                cButton.SetActiveSprite (false);
                starRoot.SetActive (false);
                cButton.buttonText.SetActive(false);
            }
        }
    }
    public void OnClick(){


        // Entries pair by position: zero-based index 20 needs 55 total stars.
        int[] levelArr = { 10, 20, 30, 40, 50, 60, 70, 80, 90, 99 };
        int[] starArr = { 25, 55, 85, 115, 145, 175, 205, 236, 267, 295 };

        int totalStar = LevelController.GetTotalStar ();

        // -1 means this level has no star requirement.
        int index = Array.IndexOf(levelArr , levelIndex);

        if (index != -1) {
            int requireStar = starArr [index];
            if (totalStar < requireStar) {
                string content = "You need to collect at least "+requireStar+" stars to continue " +
                    " or purchase at the store to level up. Buy now?";

                // Choosing yes loads scene 3; the early return keeps the level from starting.
                DialogController.instance.ShowYesNoDialog (null, content, () => {
                    Application.LoadLevel(3);
                }, null , DialogShow.REPLACE_CURRENT);
                return;

            }
        }

        // Stored one-based before scene 2 loads.
        LevelController.SetCurrentLevel (levelIndex + 1);

        CUtils.LoadScene (2 , true);
        Sound.instance.PlayButton(Sound.Button.Default);
    }
}

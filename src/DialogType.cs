/*
 * Lists dialog kinds with explicit integer values from zero to nine.
 */
using UnityEngine;

public enum DialogType {
    QuitGame = 0, Pause = 1, Settings = 2, YesNo = 3, Complete = 4, Ok = 5, Shop = 6, InviteFriends = 7, PromoteQuit = 8, PurchaseStarDialog = 9
}

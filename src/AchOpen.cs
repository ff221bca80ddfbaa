/*
 * Exposes Social.ShowAchievementsUI as a public method for a UI button to call.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
public class AchOpen : MonoBehaviour {
    public void AchievementShow()
    {
        Social.ShowAchievementsUI();
    }
}

/*
 * Opens a fixed store page URL when OpenReviewPage is called.
 */
using System;
using UnityEngine;

[Serializable]
public class Отзыв : MonoBehaviour
{
	public virtual void OpenReviewPage()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.guideapp");
	}
}

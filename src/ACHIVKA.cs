/*
 * Reports the ACH achievement as fully complete (progress 100) when the object starts, and logs
 * whether the report succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class ACHIVKA : MonoBehaviour 
{
	public string ACH;

	void Start()
	{
		Social.ReportProgress (ACH, 100, (bool success) => {
			if(success)
				{
					Debug.Log("Yes");
				}
			else
				{
					Debug.Log("No");
				}
		}
		);

	}
}

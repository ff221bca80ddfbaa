/*
 * Activates the Play Games platform at Start. On a button press it swaps the sign-in panel for a
 * loading panel, then either loads Scene or shows Error.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class SingIn : MonoBehaviour 
{
	public GameObject SIGIN;
	public GameObject Load;
	public GameObject Error;
	public string Scene;

	void Start () 
	{
		PlayGamesPlatform.Activate();
	}

	public void SiIn()
	{
		SIGIN.SetActive (false);
		Load.SetActive (true);		
		Social.localUser.Authenticate((bool success) => {
			if (success) Application.LoadLevel(Scene);
			else
			{
				Load.SetActive(false);
				Error.SetActive(true);
			}
		}
		);
	}
}

/*
 * Works like DEAD_4_2. After Awake initializes ads with gameID, ShowAd plays a ready video and
 * AdCallbackhandler sets Readead on only for a finished view.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;

public class HUNG : MonoBehaviour
{
	public Toggle Readead;
	public string gameID;
	
	void Awake()
	{
		Advertisement.Initialize(gameID, true);
	}
	
	public void ShowAd(string zone = "")
	{
		if (string.Equals(zone, string.Empty))
		zone = null;
		
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhandler;
		
		// When IsReady is false this call does nothing, so no callback arrives.
		if (Advertisement.IsReady(zone))
		Advertisement.Show(zone, options);
	}
	
	void AdCallbackhandler(ShowResult result)
	{
		switch(result)
		{
			case ShowResult.Finished:
			Debug.Log("Okey");
			Readead.isOn = true;
			break;
			case ShowResult.Skipped:
			Debug.Log("Blya");
			break;
			case ShowResult.Failed:
			Debug.Log("Pisdos");
			break;
		}
	}
}

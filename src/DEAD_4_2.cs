/*
 * Follows the same ad flow as PersonOpen but unlocks the Readead toggle. ShowAd plays a ready
 * video, and only a Finished result turns Readead on; skipped or failed views are only logged.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;

public class DEAD_4_2 : MonoBehaviour
{
	public Toggle Readead;
	public string gameID;
	
	void Awake()
	{
		// The true argument runs the ads service in test mode.
		Advertisement.Initialize(gameID, true);
	}
	
	public void ShowAd(string zone = "")
	{
		if (string.Equals(zone, string.Empty))
		zone = null;
		
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhandler;
		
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

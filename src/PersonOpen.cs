/*
 * Shows a Unity Ads video on request and turns OpenToggle on only when the player watches it to
 * the end. Awake must run before ShowAd so that the ads service is initialized with gameID.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;

public class PersonOpen : MonoBehaviour
{
	public Toggle OpenToggle;
	public string gameID;
	
	void Awake()
	{
		Advertisement.Initialize(gameID, true);
	}
	
	public void ShowAd(string zone = "")
	{
		// An empty zone becomes null, so the default placement is used.
		if (string.Equals(zone, string.Empty))
		zone = null;
		
		ShowOptions options = new ShowOptions();
		options.resultCallback = AdCallbackhandler;
		
		// When no ad is ready nothing is shown, the callback never runs and the toggle keeps its
		// state.
		if (Advertisement.IsReady(zone))
		Advertisement.Show(zone, options);
	}
	
	void AdCallbackhandler(ShowResult result)
	{
		switch(result)
		{
			case ShowResult.Finished:
			Debug.Log("Okey");
			OpenToggle.isOn = true;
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

/*
 * Back and Next only change List, and Update applies List every frame: it sets the page label,
 * which buttons work and which of three page objects is shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class PageNavigator : MonoBehaviour
{
	public int List;

	[Space(10f)]
	public Button ButtonBack;

	public Button ButtonNext;

	public Text NumberS;

	[Space(10f)]
	public GameObject List1;

	public GameObject List2;

	public GameObject List3;

	/// <summary>
	/// A List outside 1 to 3 matches no branch, so the last applied state stays on screen.
	/// </summary>
	public virtual void Update()
	{
		if (List == 1)
		{
			NumberS.text = "PAGE 1";
			// Disabling Back on page 1, and Next on page 3, keeps List in 1 to 3 as long as only
			// these buttons change it.
			ButtonBack.interactable = false;
			ButtonNext.interactable = true;
			List1.SetActive(true);
			List2.SetActive(false);
			List3.SetActive(false);
		}
		if (List == 2)
		{
			NumberS.text = "PAGE 2";
			ButtonBack.interactable = true;
			ButtonNext.interactable = true;
			List1.SetActive(false);
			List2.SetActive(true);
			List3.SetActive(false);
		}
		if (List == 3)
		{
			NumberS.text = "PAGE 3";
			ButtonBack.interactable = true;
			ButtonNext.interactable = false;
			List1.SetActive(false);
			List2.SetActive(false);
			List3.SetActive(true);
		}
	}

	public virtual void Back()
	{
		// There is no bounds check here.
		List--;
	}

	public virtual void Next()
	{
		List++;
	}
}

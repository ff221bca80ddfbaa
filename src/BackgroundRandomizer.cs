/*
 * Shows one of five background objects, picked at random once at start; it only activates one, so
 * the other four keep whatever state the scene gave them.
 */
using System;
using UnityEngine;

[Serializable]
public class BackgroundRandomizer : MonoBehaviour
{
	public int NumberFon;

	[Space(20f)]
	public GameObject Background1;

	public GameObject Background2;

	public GameObject Background3;

	public GameObject Background4;

	public GameObject Background5;

	public virtual void Start()
	{
		// The integer upper bound is exclusive, so values 1 to 5 each match exactly one branch.
		NumberFon = UnityEngine.Random.Range(1, 6);
		if (NumberFon == 1)
		{
			Background1.SetActive(true);
		}
		if (NumberFon == 2)
		{
			Background2.SetActive(true);
		}
		if (NumberFon == 3)
		{
			Background3.SetActive(true);
		}
		if (NumberFon == 4)
		{
			Background4.SetActive(true);
		}
		if (NumberFon == 5)
		{
			Background5.SetActive(true);
		}
	}
}

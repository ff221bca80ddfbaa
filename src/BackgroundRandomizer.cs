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
		NumberFon = UnityEngine.Random.Range(1, 6);
		if ((float)NumberFon == 1f)
		{
			Background1.SetActive(true);
		}
		if ((float)NumberFon == 2f)
		{
			Background2.SetActive(true);
		}
		if ((float)NumberFon == 3f)
		{
			Background3.SetActive(true);
		}
		if ((float)NumberFon == 4f)
		{
			Background4.SetActive(true);
		}
		if ((float)NumberFon == 5f)
		{
			Background5.SetActive(true);
		}
	}
}

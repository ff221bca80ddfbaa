/*
 * Once at start, picks 1 to 999 and shows Code1 only when it draws 200.
 */
using System;
using UnityEngine;

[Serializable]
public class ActivationCodeChecker : MonoBehaviour
{
	public int ActiveCode;

	public GameObject Code1;

	public virtual void Start()
	{
		ActiveCode = UnityEngine.Random.Range(1, 1000);
		if (ActiveCode == 200)
		{
			Code1.SetActive(true);
		}
	}
}

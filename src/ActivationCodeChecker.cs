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
		if ((float)ActiveCode == 200f)
		{
			Code1.SetActive(true);
		}
	}
}

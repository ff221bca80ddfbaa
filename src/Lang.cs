/*
 * Loads one of two scenes whose names are set in the editor, one per language button.
 */
using UnityEngine;

public class Lang : MonoBehaviour {
    public string RusScene;
    public string EngScene;

	public void RusEnter(){
		Application.LoadLevel (RusScene);
		
	}

	public void EngEnter(){
		Application.LoadLevel (EngScene);
		
	}
		
}

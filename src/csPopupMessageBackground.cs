using UnityEngine;

public class csPopupMessageBackground : MonoBehaviour {

	public csPopupMessage mMessageController;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Public so an animation event on this object can call it by name.
	/// </summary>
	public void StartAnimationDone()
	{
		// Throws if mMessageController is unassigned, since the call is made without a null check.
		mMessageController.StartAnimationDone();
	}
}

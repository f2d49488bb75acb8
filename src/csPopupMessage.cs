using UnityEngine;

public class csPopupMessage : MonoBehaviour {

	/// <summary>
	/// False until the background's opening animation has ended.
	/// </summary>
	public bool mStartAnimationDone = false;

	public void StartAnimationDone()
	{
		mStartAnimationDone = true;
	}
}

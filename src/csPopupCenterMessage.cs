using UnityEngine;

public class csPopupCenterMessage : MonoBehaviour {

	/// <summary>
	/// Assigned in the Inspector; both references are only held here.
	/// </summary>
	public UILabel mMessageLabel;
	public UISprite mBackGroundSprite;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

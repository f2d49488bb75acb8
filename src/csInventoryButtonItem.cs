/*
 * Sends an "InventoyButtonClick" message with the slot index under "INDEX" to the controller
 * listener on click, and marks selection by toggling a background cover.
 */
using UnityEngine;
using System.Collections.Generic;

public class csInventoryButtonItem : MonoBehaviour
{
	public GameObject mBackgroundCover;
	public UILabel mItemNameLabel;
	public UISprite mItemIcon;
	public csEventReceiver mControllerListener;
	
	public PlayerItemInfo mItemInfo;
	public UILabel mCountLabel;
	
	public string mCurrentIndex = "0";
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	public void ButtonAction()
	{
		if(mControllerListener != null)
		{
			Dictionary<string, string>	sendData = new Dictionary<string, string>();
			sendData.Add("INDEX",mCurrentIndex);
			mControllerListener.Listener("InventoyButtonClick",sendData);
		}
	}
	
	public void ItemIsSelected(bool _isSelected)
	{
		// The selection state is held only in the cover's active flag.
		mBackgroundCover.SetActive(_isSelected);
	}
}

/*
 * Sends a "ButtonClickAction" message with this item's index under "INDEX" to the assigned
 * receiver on button press; nothing is sent without a receiver.
 */
using UnityEngine;
using System.Collections.Generic;

public class csActionButtonItem : MonoBehaviour 
{
	public csEventReceiver mEventReceiver;
	public UILabel mDescLabel;
	
	/// <summary>
	/// The index is kept and sent as a string, so receivers must parse it.
	/// </summary>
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
		if(mEventReceiver != null)
		{
			Dictionary<string, string>	sendData = new Dictionary<string, string>();
			sendData.Add("INDEX",mCurrentIndex);
			mEventReceiver.Listener("ButtonClickAction",sendData);
		}
	}
}

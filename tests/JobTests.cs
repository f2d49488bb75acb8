/*
 * Checks with xUnit the script behaviour that runs without the engine: ellipse-point maths, the
 * encrypted prefs round trip, button clicks reaching a csEventReceiver subclass, the popup's
 * animation handoff, the water counter's repeating invoke and the navigation components' editor
 * attributes. Each test builds its components with plain constructors and sets the Inspector
 * fields itself. It then calls the methods that the engine, NGUI or an animation event would call,
 * and checks the receiver's log, the stub PlayerPrefs or the stub's invoke list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Xunit;

public class JobTests
{
	// A receiver as the game's controllers are: a subclass of csEventReceiver.
	class Receiver : csEventReceiver
	{
		/// <summary>
		/// Logs each event as "tag INDEX", so a whole sequence of clicks compares with a single
		/// array.
		/// </summary>
		public List<string> mEvents = new List<string>();

		public override void Listener(string _tag = "", Dictionary<string, string> _info = null)
		{
			mEvents.Add(_tag + " " + _info["INDEX"]);
		}
	}

	[Fact]
	public void CirclePosTracesAnEllipseAroundItsCenter()
	{
		Vector2 pos0 = csEtcFuncController.GetCirclePos(0, 2, 1, 3, 4);
		Vector2 pos90 = csEtcFuncController.GetCirclePos(90, 2, 1, 3, 4);
		// The float results come from sine and cosine, so they are compared to 4 decimal places.
		// With the last two arguments (3, 4) and the values 2 and 1, degree 0 gives x = 3 + 2 and
		// degree 90 gives y = 4 + 1.
		Assert.Equal(5f, pos0.x, 4);
		Assert.Equal(4f, pos0.y, 4);
		Assert.Equal(3f, pos90.x, 4);
		Assert.Equal(5f, pos90.y, 4);
		// This compares exactly, with no tolerance, so 180 degrees must convert to the same float
		// as Mathf.PI.
		Assert.Equal(Mathf.PI, csEtcFuncController.DegreeToRadian(180));
	}

	[Fact]
	public void PlayerSecureSavesEncryptedAndReadsBack()
	{
		csPlayerSecure secure = csPlayerSecure.GetInstance();
		secure.SetString("NAME", "Player One");
		Assert.Equal("Player One", secure.GetString("NAME"));
		// Neither the value nor its plain Base64 is stored.
		Assert.NotEqual("Player One", PlayerPrefs.GetString("NAME"));
		// Plain Base64 of the UTF-8 bytes would mean no XOR pass had changed the bytes.
		Assert.NotEqual(Convert.ToBase64String(Encoding.UTF8.GetBytes("Player One")), PlayerPrefs.GetString("NAME"));
		// The stub PlayerPrefs returns "" for an unknown key, and "" decodes through Base64 and
		// the XOR pass back to "".
		Assert.Equal("", secure.GetString("NEVER_SET"));
	}

	[Fact]
	public void ActionButtonSendsItsIndexOnlyToAReceiver()
	{
		Receiver receiver = new Receiver();
		csActionButtonItem button = new csActionButtonItem { mEventReceiver = receiver, mCurrentIndex = "3" };
		button.ButtonAction();
		Assert.Equal(new[] { "ButtonClickAction 3" }, receiver.mEvents);
		// This asserts nothing; the test fails only if a click on a button without a receiver
		// throws.
		new csActionButtonItem().ButtonAction();
	}

	[Fact]
	public void InventoryButtonSendsItsIndexAndShowsItsCoverWhileSelected()
	{
		Receiver receiver = new Receiver();
		csInventoryButtonItem item = new csInventoryButtonItem { mControllerListener = receiver, mCurrentIndex = "7", mBackgroundCover = new GameObject() };
		item.ButtonAction();
		Assert.Equal(new[] { "InventoyButtonClick 7" }, receiver.mEvents);
		item.ItemIsSelected(true);
		Assert.True(item.mBackgroundCover.activeSelf);
		item.ItemIsSelected(false);
		Assert.False(item.mBackgroundCover.activeSelf);
	}

	[Fact]
	public void PopupBackgroundHandsAnimationEndToItsPopup()
	{
		csPopupMessageBackground background = new csPopupMessageBackground { mMessageController = new csPopupMessage() };
		background.StartAnimationDone();
		Assert.True(background.mMessageController.mStartAnimationDone);
		// This pins the current behaviour: without mMessageController the handoff throws instead
		// of being skipped.
		Assert.Throws<NullReferenceException>(() => new csPopupMessageBackground().StartAnimationDone());
	}

	[Fact]
	public void WaterCounterRepeatsOnlyWhileEnabled()
	{
		csWaterViewCounter counter = new csWaterViewCounter();
		counter.OnEnable();
		Assert.True(counter.IsInvoking("ClockCheckRepeater"));
		// OnDisable must remove the repeater that OnEnable registered, or the timer keeps calling
		// the disabled counter.
		counter.OnDisable();
		Assert.False(counter.IsInvoking("ClockCheckRepeater"));
	}

	[Theory]
	[InlineData(typeof(PolyNav2D), "Navigation/Poly|Nav2D", typeof(PolygonCollider2D))]
	[InlineData(typeof(PolyNavAgent), "Navigation/PolyNavAgent", null)]
	[InlineData(typeof(PolyNavObstacle), "Navigation/PolyNavObstacle", typeof(PolygonCollider2D))]
	public void NavigationComponentsKeepTheirMenuEntries(Type _type, string _menu, Type _required)
	{
		Assert.Equal(_menu, ((AddComponentMenu)Attribute.GetCustomAttribute(_type, typeof(AddComponentMenu))).componentMenu);
		// `?.` turns a missing RequireComponent into null, which matches the null expected for
		// PolyNavAgent.
		Assert.Equal(_required, ((RequireComponent)Attribute.GetCustomAttribute(_type, typeof(RequireComponent)))?.m_Type0);
	}
}

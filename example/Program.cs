// Does Unity's part: creates the components as a scene would, wires them as the Inspector does and
// calls them as the engine, an NGUI button click or an animation event would.
using System;
using System.Collections.Generic;
using UnityEngine;

foreach (Type type in new[] { typeof(PolyNav2D), typeof(PolyNavAgent), typeof(PolyNavObstacle) })
{
	AddComponentMenu menu = (AddComponentMenu)Attribute.GetCustomAttribute(type, typeof(AddComponentMenu));
	RequireComponent require = (RequireComponent)Attribute.GetCustomAttribute(type, typeof(RequireComponent));
	// PolyNavAgent has no RequireComponent attribute, so `?.` and `??` print "nothing" instead of
	// throwing.
	Console.WriteLine($"Add Component menu: {menu.componentMenu} -> {type.Name}, requires {require?.m_Type0.Name ?? "nothing"}");
}

foreach (float degree in new[] { 0f, 90f, 180f, 270f })
{
	// The tests check that degree 0 gives (5, 4) and degree 90 gives (3, 5) for these arguments.
	// By the same pattern, 180 and 270 should print (1, 4) and (3, 3).
	Vector2 pos = csEtcFuncController.GetCirclePos(degree, 2, 1, 3, 4);
	Console.WriteLine($"GetCirclePos({degree}, 2, 1, 3, 4) = ({pos.x:0.##}, {pos.y:0.##})");
}

csPlayerSecure.GetInstance().SetString("PLAYER_NAME", "Player One");
// The middle value is the raw stored string: encrypted, Base64-encoded bytes instead of the name.
Console.WriteLine($"saved \"Player One\"; PlayerPrefs holds \"{PlayerPrefs.GetString("PLAYER_NAME")}\"; read back \"{csPlayerSecure.GetInstance().GetString("PLAYER_NAME")}\"");

Receiver receiver = new Receiver();
// The button reports its index to the receiver under the tag ButtonClickAction.
new csActionButtonItem { mEventReceiver = receiver, mCurrentIndex = "2" }.ButtonAction();
// mBackgroundCover must be set, because ItemIsSelected shows or hides this object.
csInventoryButtonItem item = new csInventoryButtonItem { mControllerListener = receiver, mCurrentIndex = "5", mBackgroundCover = new GameObject() };
item.ButtonAction();
item.ItemIsSelected(true);
Console.WriteLine($"inventory item 5 selected; cover active: {item.mBackgroundCover.activeSelf}");
Console.WriteLine("click on an action button with no receiver:");
// Without a receiver the click does nothing and does not throw.
new csActionButtonItem().ButtonAction();

// mMessageController must be set; without it StartAnimationDone throws NullReferenceException.
csPopupMessageBackground background = new csPopupMessageBackground { mMessageController = new csPopupMessage() };
Console.WriteLine($"popup mStartAnimationDone before: {background.mMessageController.mStartAnimationDone}");
background.StartAnimationDone();
Console.WriteLine($"popup mStartAnimationDone after: {background.mMessageController.mStartAnimationDone}");

csWaterViewCounter counter = new csWaterViewCounter();
// OnEnable registers ClockCheckRepeater as a repeating call; OnDisable cancels it, as the two
// printed lines show.
counter.OnEnable();
Console.WriteLine($"water counter enabled; ClockCheckRepeater repeating: {counter.IsInvoking("ClockCheckRepeater")}");
counter.OnDisable();
Console.WriteLine($"water counter disabled; ClockCheckRepeater repeating: {counter.IsInvoking("ClockCheckRepeater")}");

// The game's controllers receive button events as such a subclass.
class Receiver : csEventReceiver
{
	public override void Listener(string _tag = "", Dictionary<string, string> _info = null)
	{
		// `_info` must hold an INDEX entry, or the indexer throws KeyNotFoundException.
		Console.WriteLine($"receiver got {_tag}, INDEX {_info["INDEX"]}");
	}
}

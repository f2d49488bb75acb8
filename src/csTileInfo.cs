/*
 * Data-only component for one tile: grid indices, movability and event flags, an occupying object,
 * a type string and objects keyed by string, all public.
 */
using UnityEngine;
using System.Collections.Generic;

public class csTileInfo : MonoBehaviour
{
	//	フレンドの存在する領地のみ領地画像を入れ替える
	public Dictionary<string, GameObject> mFriendTiles = new Dictionary<string, GameObject>();
	
	public bool mHaveEvent = false;
	public int mTileIndexX = 0;
	public int mTileIndexY = 0;
	
	public bool mEnableMove = true;	//	移動可能タイルかどうか
	
	public GameObject mHaveMoveItem = null;	//	オブジェクトが乗っているかどうか
	public string mTileType = "Default";
}

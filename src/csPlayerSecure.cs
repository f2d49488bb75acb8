/*
 * Lazily created singleton around csEncryptedPlayerPrefs. Its constructor fills the shared static
 * key list, so that list is set before SetString or GetString can be called, because both need an
 * instance. Both methods just forward to csEncryptedPlayerPrefs.
 */
using UnityEngine;

public class csPlayerSecure
{
	private static csPlayerSecure _instance = null;
	public csPlayerSecure()
	{
		//	PlayerPrefsは暗号化する
		csEncryptedPlayerPrefs.keys = new string[]{ "KEY_PLACEHOLDER_1", "KEY_PLACEHOLDER_2", "KEY_PLACEHOLDER_3", "KEY_PLACEHOLDER_4", "KEY_PLACEHOLDER_5" };
	}
	
	public static csPlayerSecure GetInstance()
	{
		if ( _instance == null )
		{
			_instance = new csPlayerSecure();
		}
		
		return _instance;
	}
	
	public void SetString( string _key, string _value )
	{
		csEncryptedPlayerPrefs.SetString( _key, _value );		
	}
	
	public string GetString( string _key )
	{
		return csEncryptedPlayerPrefs.GetString( _key );
	}
}

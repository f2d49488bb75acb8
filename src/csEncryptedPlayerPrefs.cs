using UnityEngine;
using System;
using System.Text;

public class csEncryptedPlayerPrefs
{
	public static string[] keys;

	public static void SetString( string _key, string _value )
	{
		PlayerPrefs.SetString( _key, Convert.ToBase64String( Crypt( Encoding.UTF8.GetBytes( _value ) ) ) );
	}

	public static string GetString( string _key )
	{
		// A key never set holds "", which decodes to "".
		byte[] buf = Convert.FromBase64String( PlayerPrefs.GetString( _key ) );

		return Encoding.UTF8.GetString( Crypt( buf ) );
	}

	/// <summary>
	/// XORs every key over the bytes in turn; the same pass encrypts and decrypts.
	/// </summary>
	private static byte[] Crypt( byte[] _data )
	{
		foreach( string key in keys )
		{
			byte[] keyBytes = Encoding.UTF8.GetBytes( key );
			for( int i = 0; i < _data.Length; i++ )
			{
				_data[i] ^= keyBytes[i % keyBytes.Length];
			}
		}

		return _data;
	}
}

using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// Int prefs kept in PlayerPrefs under their own key names, AES encrypted and signed with an HMAC
/// bound to the key name. The prefs file shows no plain number, and a hand-edited value, or one
/// copied from another key, reads as missing.
/// </summary>
public class EncryptedPlayerPrefs {

	public static readonly EncryptedPlayerPrefs Prefs = new EncryptedPlayerPrefs();

	// Built into the game; the AES and HMAC keys are both derived from it.
	private const string secret = "Bull-Run/EncryptedPlayerPrefs/v1";
	private const int cipherLength = 16;	// 4 value bytes padded to one AES block
	private const int macLength = 32;

	private Aes aes;
	private HMACSHA256 hmac;

	/// <summary>
	/// Prepares the crypto objects. Safe to call again; Set and Get call it too.
	/// </summary>
	public void Init()
	{
		if (aes != null)
		{
			return;
		}
		using (SHA256 sha = SHA256.Create())
		{
			hmac = new HMACSHA256(sha.ComputeHash(Encoding.UTF8.GetBytes(secret + ":mac")));
			aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(secret + ":aes"));
		}
	}

	public void SetInt(string key, int value)
	{
		Init();
		byte[] plain = BitConverter.GetBytes(value);
		byte[] stored = new byte[cipherLength + macLength];
		using (ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, IvOf(key)))
		{
			Buffer.BlockCopy(encryptor.TransformFinalBlock(plain, 0, plain.Length), 0, stored, 0, cipherLength);
		}
		Buffer.BlockCopy(MacOf(key, stored), 0, stored, cipherLength, macLength);
		PlayerPrefs.SetString(key, Convert.ToBase64String(stored));
	}

	/// <summary>
	/// False, with value 0, when the key is missing or its stored value does not check out.
	/// </summary>
	public bool GetInt(string key, out int value)
	{
		Init();
		value = 0;
		if (!PlayerPrefs.HasKey(key))
		{
			return false;
		}
		try
		{
			byte[] stored = Convert.FromBase64String(PlayerPrefs.GetString(key));
			if (stored.Length != cipherLength + macLength
				|| !CryptographicOperations.FixedTimeEquals(MacOf(key, stored), new ReadOnlySpan<byte>(stored, cipherLength, macLength)))
			{
				return false;
			}
			using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, IvOf(key)))
			{
				byte[] plain = decryptor.TransformFinalBlock(stored, 0, cipherLength);
				if (plain.Length != 4)
				{
					return false;
				}
				value = BitConverter.ToInt32(plain, 0);
				return true;
			}
		}
		catch (FormatException) { return false; }
		catch (CryptographicException) { return false; }
	}

	public void Save()
	{
		PlayerPrefs.Save();
	}

	// The IV comes from the key name, so each key encrypts the same number differently.
	byte[] IvOf(string key)
	{
		byte[] iv = new byte[16];
		Buffer.BlockCopy(hmac.ComputeHash(Encoding.UTF8.GetBytes("iv:" + key)), 0, iv, 0, iv.Length);
		return iv;
	}

	// Signs the key name together with the cipher block (the first cipherLength bytes of data).
	byte[] MacOf(string key, byte[] data)
	{
		byte[] name = Encoding.UTF8.GetBytes("mac:" + key + ":");
		byte[] message = new byte[name.Length + cipherLength];
		Buffer.BlockCopy(name, 0, message, 0, name.Length);
		Buffer.BlockCopy(data, 0, message, name.Length, cipherLength);
		return hmac.ComputeHash(message);
	}
}

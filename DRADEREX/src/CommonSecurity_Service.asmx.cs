using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Xml.Serialization;


namespace DRADEREX
{
	/// <summary>
	/// Descriptions of FUNCTIONS in this class (CommonSecurity_Service):
	/// string Public_Key(int inx)		: to get public key string.
	/// string Private_Key(int inx)		: to get private key string.
	/// string EncryptData(string input, int pair)	: to encrypt string using RSA 1024-bit key pair. "pair" can select from 1 to 6.
	/// string DecryptData(string input, int pair)	: to decrypt string using RSA 1024-bit key pair. "pair" can select from 1 to 6.
	/// string Base10to32(int v)		: change a base-10 integer to base-32 string.
	/// int Base32to10(string thirtytwo)	: change a base-32 string to base-10 integer.
	/// </summary>
	public class CommonSecurity_Service
	{
		/// <summary>
		/// The fallback key strings, returned for any index outside 1 to 6. Nothing shown assigns
		/// them after this.
		/// </summary>
		static private string _public_key = "";
		static private string _private_key = "";

		/// <summary>
		/// Returns the public key XML for pair inx. Decrypting needs Private_Key with the same
		/// index, since each index names one matched pair.
		/// </summary>
		static public string Public_Key(int inx)
		{
			string pubkey = _public_key;
			// Full key value!
			switch (inx)
			{
				case 6:
					pubkey = "<RSAKeyValue><Modulus>s6BrH2hgRxs5kE+ZhjFmpxsLdmX3SjmkHkzdUUsHsW2PllU/gHgBnhmwzB8rU5W1mlPi2oQXtr8E11HdkQ53tFpIbTU9o/KQk/H5doHlXptfq3GH+IMn6YyDPwhBEsXl2ET/dpflw198PbaYNvp7rKlT7tfwKobLoEfWME8UVUE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				case 5:
					pubkey = "<RSAKeyValue><Modulus>lSilvmZt1giOdyYmiqS/GVLgFrHizNo4NikY9xq7bRxAmmA4laAmWZSnDN6IFKh3cflHKtQTQD0JYnlJGl/ruEubesCWL9JU5zgwnjgDbsRjk9v2kdQZXdbOheOf8/tXfDOyWbyitgBLJPdjdBK2BuBPawKVYoB3wbzElyKLZZM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				case 4:
					pubkey = "<RSAKeyValue><Modulus>p95j2aOgI4taNukq1uQMTvWbCt6cZ8rv0j8aqCbIoM04uXV36COjs7UcMLFpciuBWFM4Ax9Hj5GvJny6YWG7+/5ilEGt6wWutv03lI1ahNWPGlq/MXDyL2CTFeWa7++IA3asOOAAmma+/MD1DIwQy7hu8BnpA8TiIF+9DFMJf90=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				case 3:
					pubkey = "<RSAKeyValue><Modulus>kiBdUhvLXAoaQDrVz2b0KUqUuit80bowLQx/5wDp3nc0JHQ11sHVkZ+1n2G75hZeyG7D4bRXExBs1FLoUrbWaLT4VbpOxJxwXPlzPnp35Y0L3VmlDvg2QKNIMvT1qgBaQqoQtu9vuZWEQ5ZLonG+t0Al8sFD4HNdwySqQdLox/E=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				case 2:
					pubkey = "<RSAKeyValue><Modulus>tplPyi/cDz8wkxq+7x0JPCd34nR1yjG/F0lVZDhRA8XNZAphBk6cWKnIS7vK70wD51OddKIWYp0O+hyE1uXfpzBPAqSaJF1fcb5kHT3ICQD/c9wXmQba0YGhLPj+g1KqSkw5Y6OHqWd69JYRVqf38txhPE1w4MJsOe2TdSQ5Exk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				case 1:
					pubkey = "<RSAKeyValue><Modulus>tcYkojHCndfAomoFjZuutb8WgmkIKOySD6WrMjqiiFeVz/tBurshENwsAZ0/B0ENK8ydypLKtZvt6TCu3ZqBTJWB3r8rewR7eThSpPrh2w7YEDuJ+xR2pKSTc8axc/XzELGtfmLCs6GncfB8B3tLwlnC4Jyz6+8fnolfuVNKsU8=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
					break;
				default:
					pubkey = _public_key;
					break;
			}
			return pubkey;
		}

		/// <summary>
		/// Returns the private key XML for pair inx. Indexes outside 1 to 6 fall back to
		/// _private_key.
		/// </summary>
		static public string Private_Key(int inx)
		{
			string pubkey = _private_key;
			// Full key value!
			switch (inx)
			{
				case 6:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_6_PLACEHOLDER</RSAKeyValue>";
					break;
				case 5:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_5_PLACEHOLDER</RSAKeyValue>";
					break;
				case 4:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_4_PLACEHOLDER</RSAKeyValue>";
					break;
				case 3:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_3_PLACEHOLDER</RSAKeyValue>";
					break;
				case 2:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_2_PLACEHOLDER</RSAKeyValue>";
					break;
				case 1:
					pubkey = "<RSAKeyValue>PRIVATE_KEY_1_PLACEHOLDER</RSAKeyValue>";
					break;
				default:
					pubkey = _private_key;
					break;
			}
			return pubkey;
		}
		/// <summary>
		/// Use RSA to encrypt a string.
		/// Example of use:
		/// string encrypted = CommonSecurity_Service.EncryptData("This is a test.", 1);
		/// 
		/// Explaination:
		/// RSA can encrypt one block no longer than the key size minus the padding.  To get around this, we break the string into chunks and recombine after encryption.
		/// 
		/// 1. Input the plainText string, and the size of the keys used to encrypt
		/// 2. A new RSA provider is created using 
		///    RSACryptoServiceProvider RSA provider = new RSACryptoServiceProvider(dwKeySize);
		/// 3. The key string passed in must be loaded into our provider using the FromXmlString(xmlString) method.
		/// 4. Encoding.UTF32.GetBytes(inputString) takes the string input and gets a byte array for RSA to encrypt
		/// 5. Each block is encrypted with OAEP padding, reversed and base64 encoded.
		/// </summary>
		/// <param name="inputString">string to encrypt</param>
		/// <param name="dwKeySize"> size of key in bits (1024)</param>
		/// <param name="xmlString"> public key</param>
		/// <returns>encrypted string, or empty string on failure</returns>
		private static string EncryptString(string inputString, int dwKeySize, string xmlString)
		{
	
			try
			{
				RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(dwKeySize);
				RSA.FromXmlString(xmlString);
				int lengthBlock = dwKeySize / 8;
				// UTF-32 uses four bytes per character, so "This is a test." (15 characters)
				// becomes 60 bytes and fits in one block.
				byte[] bufferIn = System.Text.Encoding.UTF32.GetBytes(inputString);
				// A 1024-bit key gives 128-byte blocks, and OAEP with SHA-1 takes 42 of them,
				// leaving at most 86 plaintext bytes per block.
				int maxLength = lengthBlock - 42;

				int dataLength = bufferIn.Length;

				// The following code will encrypt the string in blocks of (keylength in bytes - 42), since RSA with OAEP padding cannot handle a long string of text.
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				int max = dataLength/maxLength;
				// The loop runs max+1 times. When the byte count is an exact multiple of 86, or
				// the input is empty, the last pass encrypts a zero-length block, which decrypts
				// back to nothing.
				for (int iter = 0; iter <= max; iter++)
				{
					// Each block is 86 bytes except the last, which holds the remainder. A block
					// may end partway through a character; decryption joins all bytes before
					// decoding, so this does no harm.
					byte[] tempBuffer = new byte[((dataLength - (maxLength*iter)) > maxLength) ? maxLength : (dataLength - (maxLength*iter))];
					System.Buffer.BlockCopy(bufferIn, maxLength*iter, tempBuffer, 0, tempBuffer.Length);
					byte[] encryptedBuffer = RSA.Encrypt(tempBuffer, true);

					// DecryptString reverses each block back before decrypting, so the two must
					// stay in step.
					Array.Reverse(encryptedBuffer);

					// The encrypted bytes are converted to a transmittable format with the Convert class.
					sb.Append(Convert.ToBase64String(encryptedBuffer));
				}
				// Every block encrypts to 128 bytes and so to 172 base64 characters, the fixed
				// width DecryptString splits on.
				return sb.ToString();
  
			}

			catch
			{
				// Any failure, such as a key string that does not load or a null input, reaches
				// the caller only as an empty string.
				return "";
			}

		}

		/// <summary>
		/// Use RSA to decrypt a string.
		/// Example of use:
		/// string decrypted = CommonSecurity_Service.DecryptData("Encrypted Text Goes Here..", 1);
		/// 
		/// Explaination:
		///
		/// 1. Input the inputString (base64 encoded encrypted string) along with the keySize of the key used to encrypt
		/// 2. We load the key into the RSA provider.  It is important that the keys match, otherwise you 
		///    will have undesired results (e.g. trying to decrypt a string with an unmatched key)
		/// 3. We find out how many blocks of text are contained within the encrypted text, using the length of one base64 encoded block
		///    (base64BlockSize).
		/// 4. Convert the string using .NETs Convert.FromBase64String() method.  Do this within a For loop while increasing the substring by the block size, so you are to 
		///    bring it all back together as it was encrypted.
		/// 5. Decrypt the byte data and then join all the decrypted blocks together using .NET ArrayList object.
		/// 6. Decode the arrayList using .NET UTF32 method (the same encoding is used when encrypting and decrypting plaintext)
		/// </summary>
		/// <param name="inputString">string to decrypt</param>
		/// <param name="dwKeySize"> size of key in bits (1024)</param>
		/// <param name="xmlString"> private key</param>
		/// <returns>decrypted string, or empty string on failure</returns>
		private static string DecryptString(string inputString, int dwKeySize, string xmlString)
		{

		
			try
			{
				RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(dwKeySize);
				RSA.FromXmlString(xmlString);
				// Base64 length of one 128-byte block: 128 is not a multiple of 3, so 42 full
				// groups of 4 plus one padded group give 172 characters.
				int base64BlockSize = ((dwKeySize/8) % 3 != 0) ? (((dwKeySize/8)/3)*4) + 4 : ((dwKeySize/8)/3)*4;
				// Characters after the last full 172-character block are ignored. Empty input
				// gives zero blocks and an empty result.
				int iterations = inputString.Length/base64BlockSize; 
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < iterations; i++)
				{
					byte[] encryptedBytes = Convert.FromBase64String(inputString.Substring(base64BlockSize*i, base64BlockSize));
					// Alway remember to do an Array.Reverse() because the encrypted text was reversed prior to being base64'd.
					Array.Reverse(encryptedBytes);
					arrayList.AddRange(RSA.Decrypt(encryptedBytes, true));
				}
				// Bytes are decoded only after all blocks are joined, since a UTF-32 character may
				// straddle two blocks.
				return System.Text.Encoding.UTF32.GetString(arrayList.ToArray(Type.GetType("System.Byte")) as byte[]);
			}

			catch
			{
				// A wrong key, bad base64 or a failed OAEP check all end here as an empty string.
				return "";
			}
		}

		/// <summary>
		/// Encrypt the string using RSA with given public key.
		/// </summary>
		/// <param name="input"></param>
		/// <param name="pair">integer to select different pair public/private key</param>
		/// <returns>encrypted string</returns>
		static public string EncryptData(string input, int pair)
		{
			string rtn = "";
			// The key size is fixed at 1024 here and in DecryptData, to match the block arithmetic
			// in both helpers.
			rtn = EncryptString(input, 1024, Public_Key(pair));
			return rtn;
		}

		/// <summary>
		/// Decrypt the string using RSA with given private key.
		/// </summary>
		/// <param name="input"></param>
		/// <param name="pair">integer to select different pair public/private key</param>
		/// <returns>decrypted string</returns>
		static public string DecryptData(string input, int pair)
		{
			string rtn = "";
			rtn = DecryptString(input, 1024, Private_Key(pair));
			return rtn;
		}

		/// <summary>
		/// change a base-10 integer to base-32 string.
		/// Digits used: 0-9 and A-V (32 characters in total)
		/// </summary>
		/// <param name="v">Integer</param>
		/// <returns>32-based string</returns>
		static public string Base10to32(int v)
		{
			string ra = "0123456789ABCDEFGHIJKLMNOPQRSTUV";
			string s = "";
			int intiv = v;

			int j = 0;
			// Zero needs its own branch, because the loop below would produce an empty string for
			// it.
			if(intiv == 0)
			{
				s = ra[0]+s;
			}
			else
			{
				// Negative values skip this loop and give an empty string. Example: 1000 = 31*32 +
				// 8 gives "V8".
				while(intiv > 0)
				{
					j = intiv % 32;
					intiv /= 32;
					s = ra[j]+s;
				}
			}
			return s;
		}
		/// <summary>
		/// change a base-32 string to base-10 integer.
		/// Digits used: 0-9 and A-V (32 characters in total)
		/// </summary>
		/// <param name="thirtytwo">32-based string</param>
		/// <returns>Integer</returns>
		static public int Base32to10(string thirtytwo)
		{
			string ra = "0123456789ABCDEFGHIJKLMNOPQRSTUV";

			int rs = 0;
			int i = 0, j = 0;

			rs = 0;
			// Each character adds 5 bits, so more than 6 digits overflow int without a check.
			// Example: "V8" gives 31*32 + 8 = 1000. An empty string gives 0.
			for(i=0;i<thirtytwo.Length;i++)
			{
				rs <<= 5;	// same as "rs*=32"
				// Only the uppercase digits in ra match. Any other character gives -1.
				j = ra.IndexOf(thirtytwo[i]);
				rs = rs+j;
			}
			return rs;
		}
    }
}

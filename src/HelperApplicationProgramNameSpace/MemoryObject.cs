using System;
using System.Text;
using XmlLib;

namespace HelperApplicationProgramNameSpace
{
	#region Class MemoryObject
	/// <summary>
	/// The memory image of the application's parameters. Every offset is relative to the lowest
	/// parameter address (HelperApplicationProgram subtracts it), so index 0 of the image is that
	/// address. Beside the data a mask is kept: 0xFF marks a byte that holds a value, 0x00 a byte
	/// that was never written or that is locked (kept out of the download).
	/// Values are stored in the bus order (most significant byte first); swapping the bytes gives
	/// the Intel order (least significant byte first).
	/// </summary>
	public class MemoryObject
	{
		#region Private data
		private const byte MaskByteSet = 0xFF;
		private const byte MaskByteNotSet = 0x00;
		/// <summary>
		/// The image grows as values are written; an offset this far from the base is no device
		/// memory and is refused.
		/// </summary>
		private const uint MaxImageLength = 0x01000000;

		private byte[] _naImage = new byte[0];
		private byte[] _naMask = new byte[0];
		/// <summary>
		/// Number of bytes in use: one past the highest byte written or locked.
		/// </summary>
		private uint _nLength = 0;

		private uint _nFirstAddress = 0;
		private uint _nLastAddress = 0;
		private bool _bAddressesValid = true;
		private int _nUpdateLevel = 0;

		private bool _bCheckRefFlag = false;

		/// <summary>
		/// Text is written in the single byte Latin-1 code page.
		/// </summary>
		private static readonly Encoding TextEncoding = Encoding.GetEncoding(28591);
		#endregion

		#region Constructor
		public MemoryObject()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// With the check flag every write is logged (offset, size and bytes).
		/// </summary>
		public bool CheckRefFlag
		{
			get { return _bCheckRefFlag; }
			set { _bCheckRefFlag = value; }
		}

		/// <summary>
		/// Offset of the first byte that holds a value; 0 when none does.
		/// </summary>
		public uint FirstAddress
		{
			get
			{
				CalcAddresses();
				return _nFirstAddress;
			}
		}

		/// <summary>
		/// Offset of the last byte that holds a value; 0 when none does.
		/// </summary>
		public uint LastAddress
		{
			get
			{
				CalcAddresses();
				return _nLastAddress;
			}
		}

		/// <summary>
		/// A copy of the image, from offset 0 to the highest byte written or locked.
		/// </summary>
		public byte[] GetImage
		{
			get
			{
				byte[] naOut = new byte[_nLength];
				Array.Copy(_naImage, naOut, (int)_nLength);
				return naOut;
			}
		}

		/// <summary>
		/// A copy of the mask, as long as GetImage: 0xFF for every byte set, 0x00 otherwise.
		/// </summary>
		public byte[] GetImageMask
		{
			get
			{
				byte[] naOut = new byte[_nLength];
				Array.Copy(_naMask, naOut, (int)_nLength);
				return naOut;
			}
		}
		#endregion

		#region Image handling
		/// <summary>
		/// Empties the image: no byte holds a value afterwards.
		/// </summary>
		public void Clear()
		{
			_naImage = new byte[0];
			_naMask = new byte[0];
			_nLength = 0;
			_nFirstAddress = 0;
			_nLastAddress = 0;
			_bAddressesValid = true;
		}

		/// <summary>
		/// Starts a group of writes; the first and last address are brought up to date when the
		/// outermost EndUpdate closes the group. Groups may be nested.
		/// </summary>
		public void StartUpdate()
		{
			_nUpdateLevel++;
		}

		public void EndUpdate()
		{
			if (_nUpdateLevel > 0)
			{
				_nUpdateLevel--;
			}
			if (_nUpdateLevel == 0)
			{
				CalcAddresses();
			}
		}

		/// <summary>
		/// Keeps nSizeInByte bytes from nOffset on out of the download: their mask becomes 0x00,
		/// the data stays. The next write to a byte sets it again.
		/// </summary>
		public void LockMemory(uint nOffset, byte nSizeInByte)
		{
			if (nSizeInByte == 0)
			{
				return;
			}
			EnsureLength(nOffset, nSizeInByte);
			for (uint i = 0; i < nSizeInByte; i++)
			{
				_naMask[nOffset + i] = MaskByteNotSet;
			}
			_bAddressesValid = false;
			if (_bCheckRefFlag)
			{
				HelperLogging.LogInfoString(String.Format("MemoryObject.LockMemory: offset = {0:X8}, size = {1}", nOffset, nSizeInByte));
			}
		}
		#endregion

		#region SetMemoryValue
		/// <summary>
		/// Writes nSizeInByte bytes of naValue; missing bytes are written as 0.
		/// </summary>
		public void SetMemoryValue(uint nOffset, byte[] naValue, byte nSizeInByte)
		{
			byte[] naData = new byte[nSizeInByte];
			if (naValue != null)
			{
				Array.Copy(naValue, naData, Math.Min(naValue.Length, naData.Length));
			}
			WriteBytes(nOffset, naData);
		}

		/// <summary>
		/// Text (bIsText) is written as Latin-1 characters, cut or padded with 0 to nSizeInByte.
		/// Otherwise the string is a number, decimal (a leading '-' gives the two's complement) or
		/// hexadecimal digits, written most significant byte first in nSizeInByte bytes.
		/// </summary>
		public void SetMemoryValue(uint nOffset, string sValue, bool bIsText, byte nSizeInByte)
		{
			if (sValue == null)
			{
				sValue = "";
			}
			byte[] naData = new byte[nSizeInByte];
			if (bIsText)
			{
				byte[] naText = TextEncoding.GetBytes(sValue);
				Array.Copy(naText, naData, Math.Min(naText.Length, naData.Length));
			}
			else
			{
				NumberStringToBytes(sValue.Trim(), naData);
			}
			WriteBytes(nOffset, naData);
		}

		public void SetMemoryValue(uint nOffset, uint dwValue, bool swapTheBytes)
		{
			byte[] naData = new byte[4];
			naData[0] = (byte)(dwValue >> 24);
			naData[1] = (byte)(dwValue >> 16);
			naData[2] = (byte)(dwValue >> 8);
			naData[3] = (byte)dwValue;
			if (swapTheBytes)
			{
				Array.Reverse(naData);
			}
			WriteBytes(nOffset, naData);
		}

		public void SetMemoryValue(uint nOffset, ushort wValue, bool swapTheBytes)
		{
			byte[] naData = new byte[2];
			naData[0] = (byte)(wValue >> 8);
			naData[1] = (byte)wValue;
			if (swapTheBytes)
			{
				Array.Reverse(naData);
			}
			WriteBytes(nOffset, naData);
		}

		public void SetMemoryValue(uint nOffset, byte nValue)
		{
			WriteBytes(nOffset, new byte[] { nValue });
		}

		/// <summary>
		/// bEibFloat: the bus's 16-bit float (sign, 4 bit exponent, 11 bit mantissa, value =
		/// 0.01 * mantissa * 2^exponent), 2 bytes. Otherwise an IEEE 754 single, 4 bytes.
		/// </summary>
		public void SetMemoryValue(uint nOffset, float fValue, bool bEibFloat, bool swapTheBytes)
		{
			if (bEibFloat)
			{
				SetMemoryValue(nOffset, FloatToEibFloat(fValue), swapTheBytes);
			}
			else
			{
				SetMemoryValue(nOffset, BitConverter.ToUInt32(BitConverter.GetBytes(fValue), 0), swapTheBytes);
			}
		}
		#endregion

		#region Private helpers
		private void WriteBytes(uint nOffset, byte[] naData)
		{
			if (naData.Length == 0)
			{
				return;
			}
			EnsureLength(nOffset, (uint)naData.Length);
			for (uint i = 0; i < naData.Length; i++)
			{
				_naImage[nOffset + i] = naData[i];
				_naMask[nOffset + i] = MaskByteSet;
			}
			_bAddressesValid = false;
			if (_bCheckRefFlag)
			{
				HelperLogging.LogInfoString(String.Format("MemoryObject.SetMemoryValue: offset = {0:X8}, data = {1}", nOffset, BitConverter.ToString(naData)));
			}
		}

		/// <summary>
		/// Grows the image so that nSize bytes from nOffset fit; the length in use covers them.
		/// </summary>
		private void EnsureLength(uint nOffset, uint nSize)
		{
			ulong nEnd = (ulong)nOffset + nSize;
			if (nEnd > MaxImageLength)
			{
				throw new ArgumentOutOfRangeException("nOffset", String.Format("memory offset {0:X8} (size {1}) is outside the image", nOffset, nSize));
			}
			if (nEnd > (ulong)_naImage.Length)
			{
				uint nNewLength = Math.Max((uint)nEnd, (uint)_naImage.Length * 2);
				nNewLength = Math.Min(Math.Max(nNewLength, 16u), MaxImageLength);
				Array.Resize(ref _naImage, (int)nNewLength);
				Array.Resize(ref _naMask, (int)nNewLength);
			}
			if (nEnd > _nLength)
			{
				_nLength = (uint)nEnd;
			}
		}

		private void CalcAddresses()
		{
			if (_bAddressesValid || _nUpdateLevel > 0)
			{
				return;
			}
			_nFirstAddress = 0;
			_nLastAddress = 0;
			bool bFound = false;
			for (uint i = 0; i < _nLength; i++)
			{
				if (_naMask[i] == MaskByteSet)
				{
					if (!bFound)
					{
						_nFirstAddress = i;
						bFound = true;
					}
					_nLastAddress = i;
				}
			}
			_bAddressesValid = true;
		}

		/// <summary>
		/// Decimal ("-5", "70000") or hexadecimal ("1A2B") digits of any length into naData, most
		/// significant byte first; digits beyond the size are cut off at the top.
		/// </summary>
		private static void NumberStringToBytes(string sValue, byte[] naData)
		{
			bool bNegative = false;
			string sDigits = sValue;
			int nBase = 10;
			if (sDigits.StartsWith("-"))
			{
				bNegative = true;
				sDigits = sDigits.Substring(1);
			}
			if (sDigits.StartsWith("0x") || sDigits.StartsWith("0X"))
			{
				nBase = 16;
				sDigits = sDigits.Substring(2);
			}
			if (sDigits.Length == 0)
			{
				throw new FormatException("no number given: \"" + sValue + "\"");
			}
			foreach (char c in sDigits)
			{
				if (!Uri.IsHexDigit(c))
				{
					throw new FormatException("not a number: \"" + sValue + "\"");
				}
				if (!Char.IsDigit(c))
				{
					nBase = 16;
				}
			}

			// naData = naData * base + digit, byte by byte from the least significant end
			Array.Clear(naData, 0, naData.Length);
			foreach (char c in sDigits)
			{
				int nCarry = Convert.ToInt32(c.ToString(), 16);
				for (int i = naData.Length - 1; i >= 0; i--)
				{
					int nByte = naData[i] * nBase + nCarry;
					naData[i] = (byte)nByte;
					nCarry = nByte >> 8;
				}
			}

			if (bNegative)
			{
				// two's complement
				int nCarry = 1;
				for (int i = naData.Length - 1; i >= 0; i--)
				{
					int nByte = (byte)~naData[i] + nCarry;
					naData[i] = (byte)nByte;
					nCarry = nByte >> 8;
				}
			}
		}

		/// <summary>
		/// The bus's 16-bit float: value * 100 = mantissa * 2^exponent, the mantissa a 12-bit two's
		/// complement (sign in bit 15, the rest in bits 0-10), the exponent in bits 11-14. Values
		/// out of range give the largest or smallest mantissa with exponent 15.
		/// </summary>
		private static ushort FloatToEibFloat(float fValue)
		{
			double dMantissa = (double)fValue * 100.0;
			int nExponent = 0;
			while ((Math.Round(dMantissa, MidpointRounding.AwayFromZero) > 2047 || Math.Round(dMantissa, MidpointRounding.AwayFromZero) < -2048) && nExponent < 15)
			{
				dMantissa /= 2.0;
				nExponent++;
			}
			int nMantissa = (int)Math.Round(dMantissa, MidpointRounding.AwayFromZero);
			if (nMantissa > 2047)
			{
				nMantissa = 2047;
			}
			if (nMantissa < -2048)
			{
				nMantissa = -2048;
			}
			int nRaw = (nMantissa < 0 ? 0x8000 : 0) | (nExponent << 11) | (nMantissa & 0x07FF);
			return (ushort)nRaw;
		}
		#endregion
	}
	#endregion
}

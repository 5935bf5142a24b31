using System;
using System.IO;
using System.Text.RegularExpressions;

namespace FileChecksum
{
	public class Checksum
	{
		/// <summary>
		/// Returns true and sets nHash only when the file ends with a well-formed checksum comment;
		/// any other read failure except access denied or a missing file is traced and yields false
		/// with nHash at 0.
		/// </summary>
		public static bool ReadChecksum(string sFilePath, ref uint nHash)
		{
			nHash = 0;

			try
			{
				// Seeking 20 bytes back from the end throws for files shorter than 20 bytes; that
				// lands in the general catch and returns false.
				using(FileStream fs = new FileStream(sFilePath, FileMode.Open, FileAccess.Read, FileShare.Read, 10000))
				{
					// position to read the last 20 bytes 
					// 20 bytes ( 20 = "<!--H01(00000000)-->".Length )
					fs.Seek(-20, SeekOrigin.End);

					StreamReader sr = new StreamReader(fs);

					// read the last 20 bytes until eof
					string sChecksum = sr.ReadToEnd();

					// Used only for its length, 20, to check that the matched text is a complete
					// checksum comment.
					string sPattern = "<!--H01(012345af)-->" ;

					// get string that look like "<!--H01(01234567)-->"
					string sChecksumString = Regex.Match(sChecksum, @"<!--H01[(][01234567890abcdef]{8,8}[)]-->").Value ;

					// check if it looks like what we are looking for
					if(sChecksumString.Length == sPattern.Length)
					{
						// extract the 8 numbers part of the checksum
						string sNumber = Regex.Match(sChecksum, @"[01234567890abcdef]{8,8}").Value ;

						// once again we make sure we have a valid hash
						if(sNumber.Length == 8)
						{
							// convert it to number
							nHash = Convert.ToUInt32(sNumber, 16);

							// and leave
							// we are done here
							return true ;
						}
					}

					sr.Close();

					fs.Close();
				}
			}
			catch(UnauthorizedAccessException e)
			{
				throw(e);
			}
			catch(FileNotFoundException e)
			{
				throw(e);
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			return false;
		}
		/// <summary>
		/// Hashes the file byte by byte; with FileWithChecksum the trailing 20-byte comment is
		/// excluded so the result can be compared with the stored value.
		/// </summary>
		public static void CalculateChecksum(string sFilePath, ref uint nHash, HashOptions eOption)
		{
			nHash = 0;

			FileAccess eFileAccess = FileAccess.Read;

			// WriteChecksum needs write access because the comment is appended through the same
			// stream after hashing.
			if(eOption == HashOptions.WriteChecksum) eFileAccess = FileAccess.ReadWrite ;

			using(FileStream fs = new FileStream(sFilePath, FileMode.Open, eFileAccess, FileShare.Read, 10000))
			{
				// get file size
				FileInfo fi = new FileInfo(sFilePath) ;
				long nFileSize = fi.Length ;

				// pssst
				//
				// its a secret, if we want to calculate
				// the file checksum without the checksum itself,
				// we remove it from the total size before continuing to 
				// calculate the checksum
				//
				if(eOption == HashOptions.FileWithChecksum)
				{
					// size should be atleast 20 bytes
					if(nFileSize < 20) throw new Exception("invalid file size");

					// reduce total size
					nFileSize -= 20 ;
				}

				BinaryReader br = new BinaryReader(fs); 

				const int BUFFER_SIZE = 10000 ;

				// buffer
				byte[] pBuffer = new byte[BUFFER_SIZE];

				// The multiplier SEED2 changes per byte, so the hash depends on byte order and not
				// only on content.
				const uint SEED1 = 378551 ; 
				uint SEED2 =  63689 ; 

				// the actual hash
				uint encoded = (uint) 0 ;

				// current position in stream
				long nPosition = 0;

				int nCount ;

				uint i ;

				// nPosition stops at nFileSize even if the buffer holds more, which is how the
				// trailing checksum bytes are skipped.
				while(nPosition < nFileSize)
				{
					// read block from file
					nCount = br.Read(pBuffer, 0, BUFFER_SIZE);

					// calculate hash on this block
					for(i = 0 ; i < nCount && nPosition < nFileSize; i++, nPosition++)
					{
						encoded = encoded * SEED2 + pBuffer[i] ;

						SEED2 *= SEED1 ;
					}
				}
				// trim the last bit of the hash
				nHash = encoded = encoded & ((1u<<31)-1) ;

				// Formats as 8 lowercase hex digits, e.g. 0x1a2b gives "<!--H01(00001a2b)-->",
				// exactly 20 characters as ReadChecksum expects.
				string str = string.Format("<!--H01({0:x8})-->", encoded) ;

				// The stream sits at the end after reading the whole file, so the comment is
				// appended rather than overwriting data.
				if(eOption == HashOptions.WriteChecksum)
				{
					StreamWriter sw = new StreamWriter(fs);

					sw.Write(str);

					sw.Flush();

					sw.Close();
				}

				br.Close();

				fs.Close();
			}
		}
	}
}

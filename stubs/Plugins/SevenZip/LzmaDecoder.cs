// Stand-in for the LZMA SDK's LZMA Decoder: takes the 5 property bytes and decodes through the SharpCompress package's LZMA decoder.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
	public class Decoder
	{
		byte[] m_Properties;

		/// <summary>The properties are the first 5 bytes: lc/lp/pb, then the dictionary size.</summary>
		public void SetDecoderProperties(byte[] properties)
		{
			if (properties.Length < 5)
				throw new InvalidParamException();
			m_Properties = new byte[5];
			Array.Copy(properties, m_Properties, 5);
		}

		/// <summary>
		/// Decodes from inStream's position to outStream: outSize bytes, or up to the end marker when outSize is -1.
		/// As in the SDK, inSize is not needed to decode; progress is not reported.
		/// </summary>
		public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
		{
			// Not disposed: that would close inStream, which stays the caller's.
			LzmaStream lzma = new LzmaStream(m_Properties, inStream, -1, outSize, null, false);
			lzma.CopyTo(outStream);
		}
	}
}

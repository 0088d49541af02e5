// Stand-in for the LZMA SDK's range decoder and its adaptive bit model, as the LZMA specification defines them.
using System.IO;

namespace SevenZip.Compression.RangeCoder
{
	/// <summary>The range decoder: Range and Code, refilled a byte at a time from the stream.</summary>
	public class Decoder
	{
		public const uint kTopValue = 1u << 24;

		public uint Range;
		public uint Code;
		public Stream Stream;

		public void Normalize()
		{
			if (Range < kTopValue)
			{
				Code = (Code << 8) | (byte)Stream.ReadByte();
				Range <<= 8;
			}
		}
	}

	/// <summary>One adaptive bit: the probability (of 2^11) that the next bit is 0.</summary>
	public struct BitDecoder
	{
		public const int kNumBitModelTotalBits = 11;
		public const uint kBitModelTotal = 1u << kNumBitModelTotalBits;
		const int kNumMoveBits = 5;

		uint Prob;

		public void Init()
		{
			Prob = kBitModelTotal >> 1;
		}

		public uint Decode(Decoder rangeDecoder)
		{
			uint bound = (rangeDecoder.Range >> kNumBitModelTotalBits) * Prob;
			uint bit;
			if (rangeDecoder.Code < bound)
			{
				rangeDecoder.Range = bound;
				Prob += (kBitModelTotal - Prob) >> kNumMoveBits;
				bit = 0;
			}
			else
			{
				rangeDecoder.Range -= bound;
				rangeDecoder.Code -= bound;
				Prob -= Prob >> kNumMoveBits;
				bit = 1;
			}
			rangeDecoder.Normalize();
			return bit;
		}
	}
}

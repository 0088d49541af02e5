/*
 * Enums for compression streams: the stream direction, and the three DEFLATE block kinds.
 */
namespace Unity.IO.Compression
{
    public enum CompressionMode
    {
        Decompress,
        Compress
    }

    internal enum BlockType
    {
        /// <summary>
        /// Declared in DEFLATE's block-type order, so members cast to 0, 1 and 2 for stored,
        /// fixed-Huffman and dynamic-Huffman blocks.
        /// </summary>
        Uncompressed,
        Static,
        Dynamic,
    }
}

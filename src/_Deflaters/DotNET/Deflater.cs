/*
 * Compresses an input stream wholly in memory, choosing gzip, zlib or raw deflate and fast or
 * optimal level, then passes the result to the store delegate in OutputBufferSize pieces.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace TELTETEC.Content
{
    //The Deflater Handler
    public class Deflater
    {
        public delegate void StoreDataDelegate(byte[] data, object context);

        public static void Deflate(DeflaterConfig config, Stream input)
        {
            var output = new MemoryStream();
            var level = config.FastCompression ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            // Disposing the compressor before ToArray flushes its last block; reading output
            // earlier would lose it.
            using (Stream compressor = config.Format == DeflaterConfig.StreamFormat.GZIP ? new GZipStream(output, level)
                : config.Format == DeflaterConfig.StreamFormat.ZLIB ? new ZLibStream(output, level) : new DeflateStream(output, level))
                input.CopyTo(compressor);
            foreach (var piece in output.ToArray().Chunk(config.OutputBufferSize))
                config.StoreDataDelegate(piece, config.StoreDataContext);
        }
    }
}

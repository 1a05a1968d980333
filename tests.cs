/*
 * Round-trips a short text through Deflater in every stream format, decompressing with the
 * matching stream; the exit code is the failure count.
 */
#:project src
using System.IO.Compression;
using TELTETEC.Content;

var input = "hello"u8.ToArray();
int passed = 0, failed = 0;
foreach (var format in Enum.GetValues<DeflaterConfig.StreamFormat>())
{
    var stored = new MemoryStream();
    var result = new MemoryStream();
    // stores at most 4 bytes a piece
    Deflater.Deflate(new DeflaterConfig { Format = format, OutputBufferSize = 4, StoreDataContext = stored,
        StoreDataDelegate = (data, context) => ((Stream)context).Write(data.Take(4).ToArray()) }, new MemoryStream(input));
    stored.Position = 0;
    var mode = CompressionMode.Decompress;
    // The enum value indexes gzip, zlib, deflate; a decompression error is swallowed, so the
    // comparison counts it failed.
    try { new Stream[] { new GZipStream(stored, mode), new ZLibStream(stored, mode), new DeflateStream(stored, mode) }[(int)format].CopyTo(result); } catch { }
    if (result.ToArray().SequenceEqual(input)) passed++; else failed++;
}
Console.WriteLine($"{passed} passed, {failed} failed");
return failed;

/*
 * Compresses standard input and writes it to standard output in 4096-byte pieces.
 */
#:project src
using TELTETEC.Content;

var output = Console.OpenStandardOutput();
Deflater.Deflate(new DeflaterConfig { OutputBufferSize = 4096, StoreDataDelegate = (data, context) => output.Write(data) }, Console.OpenStandardInput());

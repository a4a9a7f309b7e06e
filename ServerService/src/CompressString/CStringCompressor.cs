/*
 * Packs a string into Base64 text made of a 4-byte uncompressed-length prefix followed by its
 * gzip-compressed UTF-8 bytes, and unpacks such text back into a string. DecompressString uses the
 * prefix written by CompressString to size its output buffer, so it expects exactly this layout.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Compression;

namespace CompressString
{
    internal static class CStringCompressor
    {
        public static string CompressString(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var memoryStream = new MemoryStream();
            // leaveOpen is true so that disposing the gzip stream, which flushes the last
            // compressed block and footer, still leaves memoryStream readable for the copy below.
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
            {
                gZipStream.Write(buffer, 0, buffer.Length);
            }

            memoryStream.Position = 0;

            var compressedData = new byte[memoryStream.Length];
            memoryStream.Read(compressedData, 0, compressedData.Length);

            byte[] gZipBuffer = new byte[compressedData.Length + 4];
            Buffer.BlockCopy(compressedData, 0, gZipBuffer, 4, compressedData.Length);
            // The prefix is the UTF-8 byte count, not the character count, in host byte order; for
            // example "é" gives 2, stored as 02 00 00 00 on little-endian machines.
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gZipBuffer, 0, 4);
            return Convert.ToBase64String(gZipBuffer);
        }

        public static string DecompressString(string compressedText)
        {
            byte[] gZipBuffer = Convert.FromBase64String(compressedText);
            using (var memoryStream = new MemoryStream())
            {
                int dataLength = BitConverter.ToInt32(gZipBuffer, 0);
                memoryStream.Write(gZipBuffer, 4, gZipBuffer.Length - 4);

                var buffer = new byte[dataLength];

                memoryStream.Position = 0;
                using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                {
                    int total = 0;
                    int read;
                    // Read may return fewer bytes than requested, so this loops until the prefixed
                    // length is filled or the stream ends; if it ends early, the remaining bytes
                    // stay zero.
                    while (total < buffer.Length && (read = gZipStream.Read(buffer, total, buffer.Length - total)) > 0)
                    {
                        total += read;
                    }
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }
    }
}

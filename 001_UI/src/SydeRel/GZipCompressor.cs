/*
 * Gzip-compresses and decompresses bytes with SharpZipLib. Each direction has a stream form that
 * writes into the caller's stream and a byte-array form that collects the result in a
 * MemoryStream.
 */
using System.IO;
using ICSharpCode.SharpZipLib.GZip;

namespace SydeRel
{
    public class GZipCompressor
    {
        public static void Compress(Stream strm, byte[] rawdata)
        {
            // Disposing the gzip stream writes the gzip trailer, so the output is only complete
            // after the using block ends.
            using (GZipOutputStream gzip = new GZipOutputStream(strm))
            {
                gzip.Write(rawdata, 0, rawdata.Length);
            }
        }

        public static void Decompress(Stream strm, byte[] compressdata)
        {
            byte[] buffer = new byte[4096];
            using (MemoryStream input = new MemoryStream(compressdata))
            {
                using (GZipInputStream gzip = new GZipInputStream(input))
                {
                    // Starting at -1 lets the loop enter once before the first read; a read
                    // returning 0 means the end of the data.
                    int readSize = -1;
                    while (readSize != 0)
                    {
                        if (readSize > 0)
                        {
                            strm.Write(buffer, 0, readSize);
                        }
                        readSize = gzip.Read(buffer, 0, buffer.Length);
                    }
                }
            }
        }

        public static byte[] Compress(byte[] rawdata)
        {
            using (MemoryStream output = new MemoryStream())
            {
                Compress(output, rawdata);
                // ToArray still works on a closed MemoryStream, which matters because disposing
                // the gzip stream may close it.
                return output.ToArray();
            }
        }

        public static byte[] Decompress(byte[] compressdata)
        {
            using (MemoryStream output = new MemoryStream())
            {
                Decompress(output, compressdata);
                return output.ToArray();
            }
        }
    }
}

/*
 * Compresses and decompresses data with GZip or Deflate from System.IO.Compression, offered as
 * overloads for streams, array segments, Base64 strings and byte arrays. Each overload writes
 * through a compression stream into a MemoryStream, or reads a decompression stream to its end
 * through one of the two private read loops. The string overloads encode UTF-8 text and wrap the
 * byte[] overloads in Base64. The stream and segment overloads pick GZip only for
 * CompressionAlgorithm.GZip and Deflate otherwise, while the byte[] overloads pick Deflate only
 * for CompressionAlgorithm.Deflate and GZip otherwise.
 */
using System.IO;
using System.IO.Compression;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;

namespace C5.CRM.Client.KnowledgeLibrary
{
public static class DataCompressor
{
    /// <summary>
    /// The returned MemoryStream is left positioned at its end; leaveOpen true keeps it usable
    /// after the compressor is closed, and Decompress(Stream) rewinds it before reading.
    /// </summary>
    public static Stream Compress(Stream stream, CompressionAlgorithm algorithm)
    {
        MemoryStream memory = new MemoryStream();

        if (algorithm == CompressionAlgorithm.GZip)
        {
            GZipStream compressionStream = new GZipStream(memory, CompressionMode.Compress, true);
           
            // Reads from the current position to the end of the source.
            byte[] data = LoadToBuffer(stream);
            
            compressionStream.Write(data, 0, data.Length);
            // Closing writes the final compressed block into memory; reading memory before this
            // point would give incomplete data.
            compressionStream.Close();
        }
        else
        {
            DeflateStream compressionStream = new DeflateStream(memory, CompressionMode.Compress, true);

            byte[] data = LoadToBuffer(stream);

            compressionStream.Write(data, 0, data.Length);
            compressionStream.Close();
        }

        return memory;
    }

    public static Stream Decompress(Stream stream, CompressionAlgorithm algorithm)
    {
        // Rewinds to the start, so the source must be seekable; a stream returned by
        // Compress(Stream) can be passed straight in.
        stream.Seek(0, SeekOrigin.Begin);

        if (algorithm == CompressionAlgorithm.GZip)
        {
            GZipStream decompressionStream = new GZipStream(stream, CompressionMode.Decompress, false);

            byte[] retvalbytes = RetrieveBytesFromStream(decompressionStream, 1);

            // With leaveOpen false, closing the decompressor also closes the source stream the
            // caller passed in.
            decompressionStream.Close();

            return new MemoryStream(retvalbytes);
        }
        else
        {
            DeflateStream decompressionStream = new DeflateStream(stream, CompressionMode.Decompress, false);

            byte[] retvalbytes = RetrieveBytesFromStream(decompressionStream, 1);

            decompressionStream.Close();

            return new MemoryStream(retvalbytes);
        }

    }

    public static ArraySegment<byte> Compress(ArraySegment<byte> data, CompressionAlgorithm algorithm)
    {
        MemoryStream memory = new MemoryStream();

        if (algorithm == CompressionAlgorithm.GZip)
        {
            GZipStream compressionStream = new GZipStream(memory, CompressionMode.Compress, true);
            // Writes Count bytes starting at the segment's Offset.
            compressionStream.Write(data.Array, data.Offset, data.Count);
            // Close must come before memory.Length is read, since the trailing compressed block is
            // only written on close.
            compressionStream.Close();
        }
        else
        {
            DeflateStream compressionStream = new DeflateStream(memory, CompressionMode.Compress, true);
            compressionStream.Write(data.Array, data.Offset, data.Count);
            compressionStream.Close();
        }

        byte[] bytes = new byte[memory.Length];

        // Rewinds after writing, otherwise Read would start at the end and copy nothing into
        // bytes.
        memory.Seek(0, SeekOrigin.Begin);
        memory.Read(bytes, 0, bytes.Length);

        return new ArraySegment<byte>(bytes);
    }

    public static ArraySegment<byte> Decompress(ArraySegment<byte> data, CompressionAlgorithm algorithm)
    {
        MemoryStream memory = new MemoryStream();
        // Same rule as compression: data is read from the segment's Offset for Count bytes.
        memory.Write(data.Array, data.Offset, data.Count);
        // Writing left the position at the end; the decompressor has to start at the first
        // compressed byte.
        memory.Seek(0, SeekOrigin.Begin);

        if (algorithm == CompressionAlgorithm.GZip)
        {
            GZipStream decompressionStream = new GZipStream(memory, CompressionMode.Decompress, false);

            byte[] retvalbytes = RetrieveBytesFromStream(decompressionStream, 1);

            decompressionStream.Close();

            return new ArraySegment<byte>(retvalbytes);
        }
        else
        {
            DeflateStream decompressionStream = new DeflateStream(memory, CompressionMode.Decompress, false);

            byte[] retvalbytes = RetrieveBytesFromStream(decompressionStream, 1);

            decompressionStream.Close();

            return new ArraySegment<byte>(retvalbytes);
        }
    }

    public static string Compress(string decompressedData, CompressionAlgorithm algorithm)
    {
        // Text becomes UTF-8 bytes before compression and the result becomes Base64 so it can
        // travel as a string; Decompress(string) undoes both steps in the reverse order.
        return System.Convert.ToBase64String(Compress(System.Text.Encoding.UTF8.GetBytes(decompressedData), algorithm));
    }

    public static string Decompress(string compressedData, CompressionAlgorithm algorithm)
    {
        byte[] data = System.Convert.FromBase64String(compressedData);
        data = Decompress(data, algorithm);

        return System.Text.Encoding.UTF8.GetString(data);
    }

    public static byte[] Compress(byte[] decompressedData, CompressionAlgorithm algorithm)
    {
        using (MemoryStream memory = new MemoryStream())
        {
            if (algorithm == CompressionAlgorithm.Deflate)
            {
                // Disposing the compressor at the end of this block flushes its last block into
                // memory, and leaveOpen true keeps memory open for the ToArray call below.
                using (DeflateStream compressionStream = new DeflateStream(memory, CompressionMode.Compress, true))
                {
                    compressionStream.Write(decompressedData, 0, decompressedData.Length);
                }
            }
            else
            {
                using (GZipStream compressionStream = new GZipStream(memory, CompressionMode.Compress, true))
                {
                    compressionStream.Write(decompressedData, 0, decompressedData.Length);
                }
            }

            return memory.ToArray();
        }
    }

    public static byte[] Decompress(byte[] compressedData, CompressionAlgorithm algorithm)
    {
        using (MemoryStream deflateStream = new MemoryStream(compressedData))
        {
            if (algorithm == CompressionAlgorithm.Deflate)
            {
                using (DeflateStream decompressionStream = new DeflateStream(deflateStream, CompressionMode.Decompress))
                {
                    // Returning inside the using blocks still disposes the decompressor and the
                    // MemoryStream before the array reaches the caller.
                    return LoadToBuffer(decompressionStream);
                }
            }
            else
            {
                using (GZipStream decompressionStream = new GZipStream(deflateStream, CompressionMode.Decompress))
                {
                    return LoadToBuffer(decompressionStream);
                }
            }
        }
    }

    /// <summary>
    /// Copies the stream from its current position in 1024-byte reads until Read returns 0; for
    /// 2500 remaining bytes that means reads of 1024, 1024 and 452 bytes.
    /// </summary>
    private static byte[] LoadToBuffer(Stream stream)
    {
        using (MemoryStream memory = new MemoryStream())
        {
            int readByteCount;
            byte[] buffer = new byte[1024];

            while ((readByteCount = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                memory.Write(buffer, 0, readByteCount);
            }

            return memory.ToArray();
        }
    }

    private static byte[] RetrieveBytesFromStream(Stream stream, int bytesblock)
    {
        System.Collections.Generic.List<byte> retbytelist = new System.Collections.Generic.List<byte>();

        byte[] tmpbytes = new byte[1024];

        while (true)
        {
            int i = stream.Read(tmpbytes, 0, tmpbytes.Length);
            if (i == 0) break;

            // Only the first i bytes are copied, because the rest of tmpbytes may still hold data
            // from an earlier, longer read.
            byte[] actuallyread = new byte[i];
            Array.Copy(tmpbytes, actuallyread, i);
            retbytelist.AddRange(actuallyread);
        }

        return retbytelist.ToArray();
    }
}
}

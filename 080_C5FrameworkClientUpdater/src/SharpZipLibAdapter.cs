/*
 * Compresses and decompresses whole byte arrays in memory with SharpZipLib's Deflater and
 * Inflater. By default these produce and expect zlib-format data with a header. Each call builds a
 * fresh engine, so the class keeps no state between calls.
 */
using System.Linq;
using ICSharpCode.SharpZipLib.Zip.Compression;
using System.IO;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public class SharpZipLibAdapter
    {
        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] Compress(byte[] input)
        {
            //Deflater类：基础压缩与解压缩类。
            Deflater compressor = new ICSharpCode.SharpZipLib.Zip.Compression.Deflater();

            //设置压缩级别，BEST_COMPRESSION压缩效果最好
            compressor.SetLevel(Deflater.BEST_COMPRESSION);

            //将未压缩的数据写入,SetInput()只有当IsNeedingInput = ture时才能进行下一个数组的添加，finish()依旧需要判断。
            compressor.SetInput(input);

            //完成写入操作，结束压缩过程
            compressor.Finish();

            //创建内存流。
            using (MemoryStream bos = new MemoryStream(input.Length))
            {
                //压缩的数据,1024比较合适，返回.压缩数组。存储的是字节
                byte[] buf = new byte[1024];
                // Deflate can return fewer bytes than the buffer, or none, while output is
                // pending. IsFinished becomes true only after Finish was called and the last block
                // was emitted, so this loop drains all the output.
                while (!compressor.IsFinished)
                {
                    //Deflate：读取大量数据填充到buf中，返回到i中。底层写入字符流。
                    int i = compressor.Deflate(buf);

                    //写入到内存流中。
                    bos.Write(buf, 0, i);
                }

                //返回内存流的byte数组
                return bos.ToArray();
            }
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] Uncompress(byte[] input)
        {
            //创建打开Deflater输入流。
            Inflater uncompressor = new ICSharpCode.SharpZipLib.Zip.Compression.Inflater();

            //设置输入数组。
            uncompressor.SetInput(input);

            //创建内存流。
            using (MemoryStream bos = new MemoryStream(input.Length))
            {
                //定义字符流数组。
                byte[] buf = new byte[1024];
                // Runs until the end of the deflate stream is reached. The stream starts at the
                // compressed length as its capacity and grows as the output needs.
                while (!uncompressor.IsFinished)
                {
                    //返回缓冲区读取的数组大小。

                    int count = uncompressor.Inflate(buf);
                    bos.Write(buf, 0, count);
                }

                //返回流数组
                return bos.ToArray();
            }
        }
    }
}

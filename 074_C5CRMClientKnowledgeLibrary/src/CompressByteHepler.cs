using System;
using System.Runtime.InteropServices;

namespace C5.CRM.Client.KnowledgeLibrary
{
   public class CompressByteHepler
   {
        #region 引用RtlCompressBuffer
        /// <summary>
        /// LZNT1压缩
        /// </summary>
        public const ushort COMPRESSION_FORMAT_LZNT1 = 2;
        /// <summary>
        /// 压缩级别：最大化压缩
        /// </summary>
        public const ushort COMPRESSION_ENGINE_MAXIMUM = 256;
        /// <summary>
        /// 引用RtlGetCompressionWorkSpaceSize
        /// </summary>
        /// <param name="dCompressionFormat">压缩算法</param>
        /// <param name="dNeededBufferSize">压缩所需工作区大小</param>
        /// <param name="dUnknown">分段工作区大小</param>
        /// <returns>状态码，0表示成功</returns>
        [DllImport("ntdll.dll")]
        public static extern uint RtlGetCompressionWorkSpaceSize(
        ushort dCompressionFormat,
        out uint dNeededBufferSize,
        out uint dUnknown);
        /// <summary>
        /// 引用RtlCompressBuffer
        /// </summary>
        /// <param name="dCompressionFormat">压缩算法</param>
        /// <param name="dSourceBuffer">原数据缓冲区</param>
        /// <param name="dSourceBufferLength">原数据缓冲区大小</param>
        /// <param name="dDestinationBuffer">压缩后缓冲区</param>
        /// <param name="dDestinationBufferLength">压缩后缓冲区大小</param>
        /// <param name="dUnknown">默认0,忽略</param>
        /// <param name="dDestinationSize">压缩后数据长度</param>
        /// <param name="dWorkspaceBuffer">工作区内存</param>
        /// <returns>状态码，0表示成功</returns>
        [DllImport("ntdll.dll")]
        public static extern uint RtlCompressBuffer(
        ushort dCompressionFormat,//COMPRESSION_FORMAT_LZNT1=2
        byte[] dSourceBuffer,
        int dSourceBufferLength,
        byte[] dDestinationBuffer,
        int dDestinationBufferLength,
        uint dUnknown,
        out int dDestinationSize,
        IntPtr dWorkspaceBuffer);
        /// <summary>
        ///  引用RtlDecompressBuffer
        /// </summary>
        /// <param name="dCompressionFormat">压缩算法</param>
        /// <param name="dDestinationBuffer">解压缩后缓冲区</param>
        /// <param name="dDestinationBufferLength">解压缩后缓冲区大小</param>
        /// <param name="dSourceBuffer">压缩后缓冲区</param>
        /// <param name="dSourceBufferLength">压缩后缓冲区大小</param>
        /// <param name="dDestinationSize">解压后数据长度</param>
        /// <returns>状态码，0表示成功</returns>
        [DllImport("ntdll.dll")]
        public static extern uint RtlDecompressBuffer(
        ushort dCompressionFormat,
        byte[] dDestinationBuffer,
        int dDestinationBufferLength,
        byte[] dSourceBuffer,
        int dSourceBufferLength,
        out uint dDestinationSize);
        #endregion
        #region 引用LocalAlloc
        /// <summary>
        /// kernel32 allocator for the compression workspace; each allocation must be paired with
        /// LocalFree.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern System.IntPtr LocalAlloc(
        int uFlags,
        IntPtr sizetdwBytes);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern System.IntPtr LocalFree(IntPtr hMem);
        #endregion
        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="buffer">压缩后的缓冲区</param>
        /// <returns>解压后的缓冲区</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Decompress(byte[] buffer)
        {
            // Output buffer is at least six times the compressed length and at least one full
            // LZNT1 chunk (4096 bytes) per chunk header found in the input.
            byte[] dest = new byte[Math.Max(buffer.Length * 6, GetMaxDecompressedSize(buffer))];
            uint workspacesize = 0;
            uint workspace = 0;

            // Only the status is checked here; decompression takes no workspace, so the returned
            // sizes are not used.
            if (RtlGetCompressionWorkSpaceSize(COMPRESSION_FORMAT_LZNT1, out workspacesize, out workspace) != 0)
            {
                return null;
            }
            uint sze;
            // A nonzero NTSTATUS, including a buffer too small for the output, yields null instead
            // of an exception.
            if (RtlDecompressBuffer(COMPRESSION_FORMAT_LZNT1, dest, dest.Length, buffer, buffer.Length, out sze) != 0)
            {
                return null;
            }
            // Trims to the byte count the native call reports, shrinking the buffer to the real
            // size.
            Array.Resize(ref dest, (int)sze);
            return dest;
        }
        /// <summary>
        /// Upper bound of the decompressed size: each LZNT1 chunk expands to at most 4096 bytes.
        /// </summary>
        private static int GetMaxDecompressedSize(byte[] buffer)
        {
            long chunks = 0;
            int pos = 0;
            while (pos + 1 < buffer.Length)
            {
                int header = buffer[pos] | (buffer[pos + 1] << 8);
                if (header == 0)
                {
                    break;
                }
                pos += (header & 0x0FFF) + 3;
                chunks++;
            }
            return (int)Math.Min(chunks * 4096, int.MaxValue);
        }
        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="buffer">要压缩的缓冲区</param>
        /// <returns>压缩后的缓冲区</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] Compress(byte[] buffer)
        {
            // LZNT1 can make incompressible input larger, so room is left beyond the source
            // length; an empty input gives a zero-length buffer.
            byte[] dest = new byte[buffer.Length * 6];//输出的数据要比原数据长――可能压缩后变长
            uint workspacesize = 0;//存储RtlGetCompressionWorkSpaceSize函数第二个out参数的返回值
            uint workspace = 0;////存储RtlGetCompressionWorkSpaceSize函数第三个out参数的返回值
            //如果获取工作区大小失败就退出
            if (RtlGetCompressionWorkSpaceSize(COMPRESSION_FORMAT_LZNT1| COMPRESSION_ENGINE_MAXIMUM, out workspacesize, out workspace) != 0)
            {
                return null;
            }
            int tgtSize;//存储RtlCompressBuffer函数第7个out参数的返回值
            // Flags 0 asks for fixed memory, so the returned value is a pointer usable directly as
            // the workspace.
            IntPtr status= LocalAlloc(0, new IntPtr(workspacesize));//分配缓冲区
            //如果压缩的结果非0那就退出――2代表COMPRESSION_FORMAT_LZNT1,256代表COMPRESSION_ENGINE_MAXIMUM
            if (RtlCompressBuffer(2 | 256, buffer, buffer.Length, dest, dest.Length, 0, out tgtSize, status) != 0)
            {
                // The workspace is freed on both the failure and the success path, since nothing
                // else releases it.
                LocalFree(status);//释放缓冲区
                return null;
            }
            LocalFree(status);//释放缓冲区
            // Trims to the compressed length reported by the native call.
            Array.Resize(ref dest,tgtSize);//截取为实际压缩长度
            return dest;
        }
   }
}

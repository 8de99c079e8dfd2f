/*
 * Serves files from the service's base directory, either raw or compressed. Each request must
 * carry a non-empty Path and an AuthKey that validates against the current hour's key. The path
 * must resolve under the base directory and exist. The whole file is read into memory and returned
 * in an UpdateFileInfo with its original length.
 */
using System;
using System.IO;

namespace C5.Framework.Client.Updater.Service
{
    public class UpdateService : IUpdateService
    {
        #region IUpdateService 成员
        public UpdateFileInfo GetFile(VersionRequestInfo versionRequestInfo)
        {
            // Empty inputs are rejected before any file access; the exception text carries the
            // message, not a parameter name.
            if (string.IsNullOrEmpty(versionRequestInfo.Path))
                throw new ArgumentNullException("路径名不能为空");
            if (string.IsNullOrEmpty(versionRequestInfo.AuthKey))
                throw new ArgumentNullException("授权密钥不能为空");

            // Rebuilt every call from the current local hour, so a key made at 10:59 and checked
            // at 11:00 fails validation.
            var key = DateTime.Now.ToString("yyyyMMddHH") + "-AUTH_SALT_PLACEHOLDER";
            if (!SecurityHelper.ValidateRequest(key,versionRequestInfo.AuthKey))
                throw new System.Security.SecurityException("授权关键字无效");

            string _file = AppDomain.CurrentDomain.BaseDirectory + @"\" + versionRequestInfo.Path;
            // A Path such as ..\x.dll resolves outside the base directory and gets the same
            // FileNotFoundException as a missing file.
            if (!IsUnderBaseDirectory(_file) || !System.IO.File.Exists(_file))
            {
                throw new FileNotFoundException(versionRequestInfo.Path);
            }
            MemoryStream stream;
            long length;
            using (FileStream fs = System.IO.File.OpenRead(_file))
            {
                length = fs.Length;

                // The whole file is buffered in memory before the stream is returned.
                byte[] buf = new byte[fs.Length];
                fs.Read(buf, 0, buf.Length);
                stream = new MemoryStream(buf);

            }
            // The length recorded is the size on disk, not the length of the stream.
            UpdateFileInfo updateFile = new UpdateFileInfo(stream, _file, length);
            return updateFile;
        }

        public UpdateFileInfo GetFileCompress(VersionRequestInfo versionRequestInfo)
        {
            if (string.IsNullOrEmpty(versionRequestInfo.Path))
                throw new ArgumentNullException("路径名不能为空");
            if (string.IsNullOrEmpty(versionRequestInfo.AuthKey))
                throw new ArgumentNullException("授权密钥不能为空");

            var key = DateTime.Now.ToString("yyyyMMddHH") + "-AUTH_SALT_PLACEHOLDER";
            if (!SecurityHelper.ValidateRequest(key, versionRequestInfo.AuthKey))
                throw new System.Security.SecurityException("授权关键字无效");

            string _file = AppDomain.CurrentDomain.BaseDirectory + @"\" + versionRequestInfo.Path;
            if (!IsUnderBaseDirectory(_file) || !System.IO.File.Exists(_file))
            {
                throw new FileNotFoundException(versionRequestInfo.Path);
            }
            byte[] srcBytes;
            long length = 0L;
            using (var fs = System.IO.File.OpenRead(_file))
            {
                length = fs.Length;
                srcBytes = new byte[fs.Length];
                fs.Read(srcBytes, 0, srcBytes.Length);
            }
            // Compression goes through SharpZipLibAdapter; the client inflates the result with
            // InflaterInputStream.
            var dstBytes = new SharpZipLibAdapter();
            dstBytes.Compress(srcBytes);
            MemoryStream stream = new MemoryStream(dstBytes.Compress(srcBytes));

            // Length here is still the uncompressed file size, while the stream holds compressed
            // bytes.
            UpdateFileInfo updateFile = new UpdateFileInfo(stream, _file, length);

            return updateFile;
        }
        #endregion

        private static bool IsUnderBaseDirectory(string file)
        {
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            // The trailing separator stops C:\app2\x from matching a base of C:\app. The
            // comparison also ignores case.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(file);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }


    }
}

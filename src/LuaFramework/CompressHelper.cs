using System.IO;
using System.IO.Compression;

namespace LuaFramework
{
    /// <summary>
    /// Zip archives for scripts.
    /// </summary>
    public class CompressHelper
    {
        /// <summary>
        /// Writes a zip at zipPath holding each file under its path relative to rootDir; level 0
        /// stores, any other compresses.
        /// </summary>
        public static void Compress(string zipPath, string[] files, string rootDir, long level)
        {
            CompressionLevel compression = level == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            using (ZipArchive zip = new ZipArchive(File.Create(zipPath), ZipArchiveMode.Create))
            {
                foreach (string file in files)
                    zip.CreateEntryFromFile(file, Path.GetRelativePath(rootDir, file).Replace('\\', '/'), compression);
            }
        }

        /// <summary>
        /// Extracts the zip in stream under targetDir, overwriting files there.
        /// </summary>
        public static void DeCompress(string targetDir, MemoryStream stream)
        {
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Read))
            {
                zip.ExtractToDirectory(targetDir, true);
            }
        }

        public static void DeCompressFromByte(string targetDir, byte[] data)
        {
            DeCompress(targetDir, new MemoryStream(data));
        }

        public static void DeCompressFromFile(string targetDir, string zipPath)
        {
            DeCompress(targetDir, new MemoryStream(File.ReadAllBytes(zipPath)));
        }
    }
}

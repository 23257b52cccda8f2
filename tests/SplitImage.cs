using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// A split image in a folder of its own: three 100-byte parts, written out of name order, and
    /// one .txt file. The byte at image offset p is (byte)p.
    /// </summary>
    internal sealed class SplitImage : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "split-" + Guid.NewGuid().ToString("N"));

        internal SplitImage()
        {
            Directory.CreateDirectory(Folder);
            foreach (int l_iPart in new[] { 3, 1, 2 })
            {
                File.WriteAllBytes(Path.Combine(Folder, "image.00" + l_iPart), Bytes((l_iPart - 1) * 100, 100));
            }
            File.WriteAllText(Path.Combine(Folder, "image.txt"), "split image");
        }

        internal string FirstPart
        {
            get { return Path.Combine(Folder, "image.001"); }
        }

        internal static byte[] Bytes(int p_iOffset, int p_iCount)
        {
            byte[] l_btBytes = new byte[p_iCount];
            for (int l_iLoop = 0; l_iLoop < p_iCount; l_iLoop++)
            {
                l_btBytes[l_iLoop] = (byte)(p_iOffset + l_iLoop);
            }
            return l_btBytes;
        }

        public void Dispose()
        {
            // The reader keeps its parts open; Linux lets the folder go all the same.
            Directory.Delete(Folder, true);
        }
    }
}

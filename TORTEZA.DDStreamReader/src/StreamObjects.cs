using System;

namespace TORTEZA.DDStreamReader
{
    /// <summary>
    /// Holds one read-only FileStream per split part, shared through a static instance.
    /// </summary>
    [Serializable]
    class StreamObjects
    {
        private System.IO.FileStream[] m_arrFileStream;
        private static StreamObjects m_objStreamObj;

        private StreamObjects() { }

        private StreamObjects(string p_strFilePath)
        {
            int l_intFiles = 0;

            // The array holds one slot per part: every file in the folder that is not a .txt file.
            l_intFiles = Array.FindAll(System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(p_strFilePath)), p_strFile => !p_strFile.EndsWith(".txt")).Length;

            m_arrFileStream = new System.IO.FileStream[l_intFiles];

            int l_intLoop = 0;

            // Files are opened in ordinal name order (image.001, image.002, ...), which sets the
            // part order used for offset mapping.
            string[] l_arrFiles = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(p_strFilePath));
            Array.Sort(l_arrFiles, StringComparer.Ordinal);
            foreach (string l_strFile in l_arrFiles)
            {
                if (!l_strFile.EndsWith(".txt"))
                {
                    m_arrFileStream[l_intLoop] = new System.IO.FileStream(l_strFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                    l_intLoop++;
                }
            }
        }

        /// <summary>
        /// Each call replaces the shared instance, so every DDStreamReader uses the streams of the
        /// most recently constructed one; the replaced instance's streams are closed.
        /// </summary>
        internal static StreamObjects CreateInstance(string p_strFilePath)
        {
                StreamObjects l_objPrevious = m_objStreamObj;
                m_objStreamObj = new StreamObjects(p_strFilePath);
                if (l_objPrevious != null)
                {
                    foreach (System.IO.FileStream l_objStream in l_objPrevious.m_arrFileStream)
                    {
                        l_objStream.Close();
                    }
                }
                return m_objStreamObj;
        }

        internal static System.IO.FileStream[] GetFileStms()
        {
            return m_objStreamObj.m_arrFileStream;
        }

        internal static System.IO.FileStream GetFileStm(int p_intIndex)
        {
            return m_objStreamObj.m_arrFileStream[p_intIndex];
        }

        internal static System.IO.BinaryReader GetBinReader(int p_intIndex)
        {
            return new System.IO.BinaryReader(m_objStreamObj.m_arrFileStream[p_intIndex]);
        }

    }
}

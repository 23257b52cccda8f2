/*
 * Reads byte ranges from a set of part files as if they were one continuous image. The constructor
 * stores a base offset and, under a lock that all instances share, rebuilds the shared set of part
 * streams from the folder of the given path. Read adds the base offset, finds the starting part
 * and the position inside it, and keeps reading into the following parts until the request is
 * filled or the parts run out. Errors are logged, and the count of bytes read so far is returned.
 */
using System;
using log4net;

namespace TORTEZA.DDStreamReader
{
    [Serializable]
    public class DDStreamReader
    {
        private static ILog m_objLogFile = LogManager.GetLogger("DDStreamReader");

        /// <summary>
        /// Shared by every instance, since all of them read the same static streams.
        /// </summary>
        private static object m_objLock = new Object();
        /// <summary>
        /// This value is added to every offset passed to Read, so offset 0 means this position in
        /// the joined parts.
        /// </summary>
        public long m_lngFileStartOffset;
        public DDStreamReader()
        {
            
        }

        public DDStreamReader(string p_strFilePath, long p_lngFileStartOffset)
        {
            m_lngFileStartOffset = p_lngFileStartOffset;
            // Taking the same lock as Read stops the shared streams from being replaced while
            // another instance is reading them.
            lock (m_objLock)
            {
                StreamObjects.CreateInstance(p_strFilePath);
            }
        }

        public int Read(out byte[] p_btBuffer, long p_lngStartOffset, int p_iSize)
        {
            int l_iBytesRead = 0;
            // The buffer always has the requested length; any bytes that are not read stay zero.
            p_btBuffer = new byte[p_iSize];

            long l_lngStreamNumber = 0;

            try
            {
                lock (m_objLock)
                {
                    p_lngStartOffset = p_lngStartOffset + m_lngFileStartOffset;
                    System.IO.BinaryReader l_objBinReader = null;

                    // The length of the first part is used as the size of every part; for example,
                    // with 1000-byte parts, offset 2500 maps to part 2, byte 500.
                    l_lngStreamNumber = p_lngStartOffset / (StreamObjects.GetFileStm(0).Length);
                    long l_lngByteInFile = p_lngStartOffset % (StreamObjects.GetFileStm(0).Length);
                    long l_lngEndPosition = l_lngByteInFile + p_iSize;

                    l_objBinReader = new System.IO.BinaryReader(StreamObjects.GetFileStm((int)l_lngStreamNumber));
                    l_objBinReader.BaseStream.Position = l_lngByteInFile;

                    // The request runs past the end of this part, so the rest must come from the
                    // parts after it.
                    if (l_objBinReader.BaseStream.Length < l_lngEndPosition)
                    {
                        int l_intBytesReadInCurStream = (int)(l_objBinReader.BaseStream.Length - l_lngByteInFile);

                        l_iBytesRead = l_objBinReader.Read(p_btBuffer, 0, l_intBytesReadInCurStream);
                        // Example: with 1000-byte parts, starting at byte 900 with size 300 takes
                        // 100 bytes here, leaving 200 to read into the buffer from index 100.
                        int l_intBytesLeftToBeRead = p_iSize - l_intBytesReadInCurStream;

                        while (l_intBytesLeftToBeRead > 0)
                        {
                            // Past the last part the read ends, with the bytes that exist.
                            if (StreamObjects.GetFileStms().Length > ++l_lngStreamNumber)
                            {
                                l_objBinReader = new System.IO.BinaryReader(StreamObjects.GetFileStm((int)l_lngStreamNumber));
                            }
                            else
                            {
                                break;
                            }
                            l_objBinReader.BaseStream.Position = 0;
                            // If the next part holds all the remaining bytes, they are read and
                            // the loop stops; otherwise the whole part is taken and the loop goes
                            // on.
                            if(l_objBinReader.BaseStream.Length > l_intBytesLeftToBeRead)
                            {
                                l_iBytesRead += l_objBinReader.Read(p_btBuffer, l_intBytesReadInCurStream, l_intBytesLeftToBeRead);
                                break;
                            }
                            else
                            {
                                l_iBytesRead += l_objBinReader.Read(p_btBuffer, l_intBytesReadInCurStream, (int)l_objBinReader.BaseStream.Length);
                                l_intBytesLeftToBeRead = l_intBytesLeftToBeRead - (int)l_objBinReader.BaseStream.Length;
                                l_intBytesReadInCurStream += (int)l_objBinReader.BaseStream.Length;
                            }
                        }
                    }
                    else
                    {

                        l_iBytesRead = l_objBinReader.Read(p_btBuffer, 0, p_iSize);
                    }
                }
            }
            catch (Exception ex)
            {
                // The bytes read before the failure are still counted in the returned value.
                m_objLogFile.Error("Error for index : " + l_lngStreamNumber);
                m_objLogFile.Error(ex.Message);
                m_objLogFile.Error(ex.StackTrace);
            }
            // This can be less than p_iSize when the parts end before the request is filled or
            // when an error occurs.
            return l_iBytesRead;
            
        }
        
    }
}

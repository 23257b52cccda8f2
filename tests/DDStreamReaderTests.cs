/*
 * Checks the reader against a SplitImage whose three 100-byte parts hold bytes equal to their
 * image offset, so any read can be compared with SplitImage.Bytes. The parts are written out of
 * name order, so reads that cross parts come back right only when the reader orders the parts by
 * name. The tests cover a start offset given to the constructor and two readers used at once from
 * two threads. They also cover a read that runs past the last part, which comes back short or
 * empty and writes a log entry through log4net.
 */
using System.Threading;
using log4net.Appender;
using log4net.Config;
using TORTEZA.DDStreamReader;
using Xunit;

namespace Tests
{
    public class DDStreamReaderTests
    {
        /// <summary>
        /// Checks both the returned count and the content. The image offset differs from the read
        /// offset when the reader was built with a start offset.
        /// </summary>
        private static void AssertRead(DDStreamReader p_objReader, long p_lngOffset, int p_iSize, int p_iImageOffset)
        {
            byte[] l_btBuffer;
            Assert.Equal(p_iSize, p_objReader.Read(out l_btBuffer, p_lngOffset, p_iSize));
            Assert.Equal(SplitImage.Bytes(p_iImageOffset, p_iSize), l_btBuffer);
        }

        [Fact]
        public void ReadsInsideOnePartAndAcrossPartsInNameOrder()
        {
            using (SplitImage l_objImage = new SplitImage())
            {
                DDStreamReader l_objReader = new DDStreamReader(l_objImage.FirstPart, 0);
                // Offsets 150 to 169 lie inside the second part, 90 to 109 cross from the first
                // part into the second, and 50 with 200 bytes spans all three parts up to 249.
                AssertRead(l_objReader, 150, 20, 150);
                AssertRead(l_objReader, 90, 20, 90);
                AssertRead(l_objReader, 50, 200, 50);
            }
        }

        [Fact]
        public void TwoReadersOnTwoThreadsEachGetTheirOwnBytes()
        {
            using (SplitImage l_objImage = new SplitImage())
            {
                // These are two separate readers on the same first part. The test checks that
                // reads on one reader do not pick up bytes meant for the other.
                DDStreamReader[] l_arrReaders = { new DDStreamReader(l_objImage.FirstPart, 0), new DDStreamReader(l_objImage.FirstPart, 0) };
                int l_iWrong = 0;
                Thread[] l_arrThreads = new Thread[2];
                for (int l_iThread = 0; l_iThread < 2; l_iThread++)
                {
                    DDStreamReader l_objReader = l_arrReaders[l_iThread];
                    // Thread 0 reads at offset 10 and thread 1 at offset 50. Each checks its first
                    // and last byte; for thread 1, byte 39 must equal 89.
                    int l_iOffset = 10 + l_iThread * 40;
                    l_arrThreads[l_iThread] = new Thread(() =>
                    {
                        for (int l_iLoop = 0; l_iLoop < 20000; l_iLoop++)
                        {
                            byte[] l_btBuffer;
                            l_objReader.Read(out l_btBuffer, l_iOffset, 40);
                            if (l_btBuffer[0] != (byte)l_iOffset || l_btBuffer[39] != (byte)(l_iOffset + 39))
                            {
                                // Interlocked is used because both threads may bump the counter at
                                // the same moment.
                                Interlocked.Increment(ref l_iWrong);
                            }
                        }
                    });
                    l_arrThreads[l_iThread].Start();
                }
                foreach (Thread l_objThread in l_arrThreads)
                {
                    l_objThread.Join();
                }
                Assert.Equal(0, l_iWrong);
            }
        }

        [Fact]
        public void AddsTheStartOffsetGivenToTheConstructor()
        {
            using (SplitImage l_objImage = new SplitImage())
            {
                // A start offset of 100 plus a read offset of 50 gives image offset 150.
                AssertRead(new DDStreamReader(l_objImage.FirstPart, 100), 50, 10, 150);
            }
        }

        [Fact]
        public void EndsAtTheLastPart()
        {
            using (SplitImage l_objImage = new SplitImage())
            {
                DDStreamReader l_objReader = new DDStreamReader(l_objImage.FirstPart, 0);
                byte[] l_btBuffer;
                // The image is 300 bytes, so only 50 remain from 250. The buffer keeps the
                // requested length of 100, with zeros after the data.
                Assert.Equal(50, l_objReader.Read(out l_btBuffer, 250, 100));
                byte[] l_btExpected = new byte[100];
                SplitImage.Bytes(250, 50).CopyTo(l_btExpected, 0);
                Assert.Equal(l_btExpected, l_btBuffer);

                MemoryAppender l_objLog = new MemoryAppender();
                BasicConfigurator.Configure(l_objLog);
                // Offset 400 lies past every part. The appender is set up just before this read,
                // so the events it holds come from this read, and the expected message names index
                // 4.
                Assert.Equal(0, l_objReader.Read(out l_btBuffer, 400, 10));
                Assert.Contains(l_objLog.GetEvents(), p_objEvent => p_objEvent.RenderedMessage == "Error for index : 4");
            }
        }
    }
}

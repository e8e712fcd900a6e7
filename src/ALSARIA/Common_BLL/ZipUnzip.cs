/*
 * Compresses a file into GZip form and expands a GZip file back, each through one static method
 * that returns false if the source is missing and true once the copy finishes. Both methods stream
 * bytes in a read-write loop through a GZipStream that wraps the destination when compressing and
 * the source when decompressing. They share the static buffer and zipStream fields: each call sets
 * them first and clears the buffer afterwards.
 */
using System.IO;
using System.IO.Compression;

namespace ALSARIA.Common_BLL
{
    public class ZipUnzip
    {
        /// <summary>
        /// Set on each call to the source file's length and reset to null once the copy ends.
        /// </summary>
        static byte[] buffer;
        static GZipStream zipStream;

        /// <summary>
        /// compress file to zip file
        /// </summary>
        /// <param name="SourceFileName">the file which will be zipped</param>
        /// <param name="DestinationFileName">the new zip file</param>
        public static bool CompressFile(string SourceFileName, string DestinationFileName)
        {
            {
                // A missing source returns false before any destination file is created; other I/O
                // errors are not caught and reach the caller.
                if (System.IO.File.Exists(SourceFileName))
                {
                    using (FileStream sourceStream = System.IO.File.Open(SourceFileName, FileMode.Open))
                    {
                        using (FileStream destinationStream = System.IO.File.Create(DestinationFileName))
                        {
                            // The GZipStream is disposed before the destination file closes, so
                            // the compressed tail is written while the file is still open.
                            using (zipStream = new GZipStream(destinationStream, CompressionMode.Compress))
                            {
                                // The buffer is as large as the whole source, so one read usually
                                // takes it all; an empty source gives a zero-length buffer and the
                                // loop writes nothing.
                                buffer = new byte[sourceStream.Length];
                                int dataLength = 0;

                                while ((dataLength = sourceStream.Read(buffer, 0, buffer.Length)) != 0)
                                {
                                    zipStream.Write(buffer, 0, dataLength);
                                }
                            }

                            buffer = null;
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// unzip the file 
        /// </summary>
        /// <param name="SourceFileName">the zip file which will be unzip</param>
        /// <param name="DestinationFileName">the new unzip file</param>
        public static bool DecompressFile(string SourceFileName, string DestinationFileName)
        {

            {
                if (System.IO.File.Exists(SourceFileName))
                {
                    using (FileStream sourceStream = System.IO.File.Open(SourceFileName, FileMode.Open))
                    {
                        using (FileStream destinationStream = System.IO.File.Create(DestinationFileName))
                        {
                            using (zipStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                            {
                                // Sized to the compressed file, so the larger expanded output is
                                // read in chunks: a 1,000-byte file that expands to 4,000 bytes
                                // needs at least four reads.
                                buffer = new byte[sourceStream.Length];
                                int dataLength;

                                while ((dataLength = zipStream.Read(buffer, 0, buffer.Length)) != 0)
                                {
                                    destinationStream.Write(buffer, 0, dataLength);
                                }
                            }

                            buffer = null;
                        }
                    }
                    return true;
                }
                else
                    return false;
            }
        }

    }
}

/*
 * Sends a byte array as a downloadable file: Options supply the HTTP headers through
 * ServiceStack's IHasOptions, and WriteTo copies the bytes into the response stream via
 * IStreamWriter.
 */
using ServiceStack;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Lorravo.Common.ServiceModel.Results
{
    public class FileStreamResult : IHasOptions, IStreamWriter
    {
        [DataMember]
        public IDictionary<string, string> Options { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }

        [DataMember]
        public string FileName { get; set; }

        public FileStreamResult(byte[] fileData, string fileName)
        {
            FileData = fileData;
            FileName = fileName;

            // Headers mark the body as binary and as an attachment; EscapeDataString
            // percent-encodes the name, so "a b.pdf" becomes "a%20b.pdf".
            Options = new Dictionary<string, string>()
            {
                { HttpHeaders.ContentType, ServiceStack.MimeTypes.Binary },
                { HttpHeaders.ContentDisposition, $"attachment; filename=\"{Uri.EscapeDataString(fileName)}\";" }
            };

        }
        public void WriteTo(Stream responseStream)
        {
            // Writes the whole array in one call; the stream is neither flushed nor closed here.
            responseStream.Write(FileData, 0, FileData.Length);
        }
    }
}

using System.IO;

namespace Lorravo.Common.ServiceModel.MimeSharp
{
    /// <summary>
    /// Delegates to MimeTypeMap using only the extension, so the path itself need not exist.
    /// </summary>
    public class MimeProxy : IMime
    {
        /// <summary>
        ///     Looks up MIME type from a given file path.
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <returns>The MIME type</returns>
        public string Lookup(string filePath)
        {
            return global::MimeTypes.MimeTypeMap.GetMimeType(Path.GetExtension(filePath));
        }
    }
    
}

namespace Lorravo.Common.ServiceModel.MimeSharp
{
    /// <summary>
    /// Lookup contract; the implementation looks only at the extension.
    /// </summary>
    public interface IMime
    {
        /// <summary>
        ///     Looks up MIME type from a given file path.
        /// </summary>
        /// <param name="filePath">The file path</param>
        /// <returns>The MIME type</returns>
        string Lookup(string filePath);
    }
}

// Stand-in for the CAD's KcdCert certificate checker, which can't be had here. It checks only that
// the drawing and its certificate "<drawing>.cert" beside it exist; the certificate's content is
// not verified.
using System.IO;

namespace KcdCert.Managers
{
    public interface IKcdCertFileManager
    {
        void VerifyKcdCertForFileMidaRo(string path);
    }

    public static class KcdCertFileManagerFactory
    {
        public static IKcdCertFileManager CreateIKcdCertFileManager() => new KcdCertFileManager();
    }

    internal class KcdCertFileManager : IKcdCertFileManager
    {
        public void VerifyKcdCertForFileMidaRo(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException($"Nie znaleziono pliku {Path.GetFileName(path)}.", path);
            if (!File.Exists(path + ".cert"))
                throw new FileNotFoundException($"Brak certyfikatu dla pliku {Path.GetFileName(path)}.", path + ".cert");
        }
    }
}

/*
 * Writes a database file and a logo, both received as byte arrays, into a target directory, and
 * skips writes that are not needed. The database bytes are Deflate-decompressed before writing.
 * The file's creation time is then set to the DTO's date, and the next call compares against it. A
 * logo is written only when no file of that name exists yet.
 */
using Obtarel.MidaRo.Dto;
using System;
using System.IO;
using System.IO.Compression;

namespace Obtarel.MidaRo.Managers {

    public static class FileManager {

        static byte[] DekompresujPlik(byte[] plikSkompresowany) {
            var wejscie = new MemoryStream(plikSkompresowany);
            var wyjscie = new MemoryStream();
            // DeflateStream reads raw Deflate data, and disposing it also closes the input stream.
            using (DeflateStream strumien = new DeflateStream(wejscie, CompressionMode.Decompress)) {
                strumien.CopyTo(wyjscie);
            }

            return wyjscie.ToArray();
        }

        static void ZapiszPlik(string sciezka, byte[] plik) {
            File.WriteAllBytes(sciezka, plik);
        }

        public static void ZapiszBazeFdb(string nazwaBazy, string sciezka, BazaFdbDto bazaDto) {
            if (bazaDto == null)
                return;

            var pelnaSciezka = Path.Combine(sciezka, nazwaBazy);

            var dataBazy = bazaDto.DataBazy;
            // The rewrite is skipped when the existing file is stamped at or after DataBazy, e.g.
            // a file stamped with the same date as the DTO.
            if (File.Exists(pelnaSciezka) && File.GetCreationTime(pelnaSciezka) >= dataBazy)
                return;

            ZapiszPlik(pelnaSciezka, DekompresujPlik(bazaDto.Baza));
            // This must come after the write, because this stamp is what the freshness check
            // compares on later calls.
            File.SetCreationTime(pelnaSciezka, dataBazy);
        }

        public static void ZapiszLogo(string nazwaLoga, string sciezka, byte[] logo) {

            if (logo == null)
                return;

            var pelnaSciezka = Path.Combine(sciezka, nazwaLoga);
            if (File.Exists(pelnaSciezka))
                return;

            ZapiszPlik(pelnaSciezka, logo);
        }

    }
}

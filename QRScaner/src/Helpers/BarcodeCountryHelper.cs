/*
 * Country of a retail barcode by its GS1 prefix (the first three digits), from the prefix table
 * Model/gs1prefixes.txt that ships with the app: one "from-to;country" line per range.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QRScaner.Model;

namespace QRScaner
{
    public static class BarcodeCountryHelper
    {
        /// <summary>
        /// Stays null until Ranges is first read, then holds the parsed table for the rest of the
        /// run.
        /// </summary>
        static List<(int From, int To, string Country)> _ranges;

        public static List<(int From, int To, string Country)> Ranges => _ranges ??= Load();

        static List<(int, int, string)> Load()
        {
            using var stream = typeof(BarcodeCountryHelper).Assembly.GetManifestResourceStream("QRScaner.Model.gs1prefixes.txt");
            using var reader = new StreamReader(stream);
            var list = new List<(int, int, string)>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var parts = line.Split(';');
                // A single prefix has no dash, so From and To both come from the one number:
                // "590;X" gives (590, 590), while "460-469;X" gives (460, 469).
                var range = parts[0].Split('-');
                list.Add((int.Parse(range[0]), int.Parse(range[range.Length - 1]), parts[1]));
            }
            return list;
        }

        public static string GetCounry(string code)
        {
            // Codes shorter than eight digits or with any other character give null.
            if (code == null || code.Length < 8 || !code.All(char.IsDigit))
                return null;

            var prefix = int.Parse(code.Substring(0, 3));
            // With no matching range, FirstOrDefault returns the default tuple, so Country is
            // null.
            return Ranges.FirstOrDefault(r => prefix >= r.From && prefix <= r.To).Country;
        }

        public static List<CountryCodeModel> GetCountryCodes() =>
            Ranges.Select(r => new CountryCodeModel { Code = r.From == r.To ? $"{r.From:000}" : $"{r.From:000}-{r.To:000}", Country = r.Country }).ToList();
    }
}

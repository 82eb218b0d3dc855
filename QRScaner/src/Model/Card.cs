/*
 * A business card read from a BIZCARD code: the text after "BIZCARD:" is a list of "KEY:value;"
 * fields ending in ";;". N is the first name, X the last name, C the company, A the address,
 * B the phone, F the fax and E the e-mail; the other properties stay null when the code has no
 * field for them.
 */
using System.Collections.Generic;

namespace QRScaner
{
    public class Card
    {
        private readonly Dictionary<string, string> fields = new Dictionary<string, string>();

        public string FirstName => Get("N");
        public string LastName => Get("X");
        public string MiddleName => Get("M");
        public string Address => Get("A");
        public string Phone => Get("B");
        public string Fax => Get("F");
        public string Email => Get("E");
        public string Organisation => Get("C");
        public string Street => Get("S");
        public string City => Get("CI");
        public string Zip => Get("Z");
        public string State => Get("ST");
        public string Country => Get("CO");
        public string Website => Get("U");

        public static Card Parse(string data)
        {
            var card = new Card();
            foreach (var field in data.Split(';'))
            {
                var colon = field.IndexOf(':');
                if (colon > 0)
                    card.fields[field.Substring(0, colon).ToUpperInvariant()] = field.Substring(colon + 1);
            }
            return card;
        }

        private string Get(string key) => fields.TryGetValue(key, out var value) ? value : null;
    }
}

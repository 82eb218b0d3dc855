/*
 * Plain data class pairing a code with a country name and a flag.
 */
namespace QRScaner.Model
{
    public class CountryCodeModel
    {
        public string Code { get; set; }
        public string Country { get; set; }
        public string Flag { get; set; }
    }
}

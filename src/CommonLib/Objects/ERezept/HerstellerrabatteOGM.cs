/*
 * Holds the three manufacturer discounts of one dispensing position and formats each one as a
 * German euro amount, showing a text marker for the value -1.
 */
using System.Globalization;

namespace De.BradeFen.CommonLib.Objects.ERezept.Entities
{
    /// <summary>
    /// Herstellerrabatte (Originale, Generika, Preismoratorium) einer Abgabeposition in Euro;
    /// -1 heißt: noch nicht abgerechnet.
    /// </summary>
    public class HerstellerrabatteOGM
    {
        /// <summary>
        /// A fixed German culture gives a decimal comma whatever culture the machine uses.
        /// </summary>
        private static readonly CultureInfo DE = new CultureInfo("de-DE");

        private readonly double originale;
        private readonly double generika;
        private readonly double preisMoratorium;

        public HerstellerrabatteOGM(int abgabeposition, double originale, double generika, double preisMoratorium)
        {
            Abgabeposition = abgabeposition;
            this.originale = originale;
            this.generika = generika;
            this.preisMoratorium = preisMoratorium;
        }

        public int Abgabeposition { get; private set; }

        public string OriginaleAsCurrency()
        {
            return asCurrency(originale);
        }

        public string GenerikaAsCurrency()
        {
            return asCurrency(generika);
        }

        public string PreisMoratoriumAsCurrency()
        {
            return asCurrency(preisMoratorium);
        }

        /// <summary>z.B. "1,25 €"; "n. abger." für -1.</summary>
        private static string asCurrency(double betrag)
        {
            // The comparison is exact, so only the value -1 itself is shown as the marker. Every
            // other value, including other negatives, is formatted with two decimals, for example
            // 1.254 as "1,25 €".
            return betrag == -1.0d ? "n. abger." : betrag.ToString("0.00", DE) + " €";
        }

        public override string ToString()
        {
            // Example output: "Pos. 3: Originale 1,25 €, Generika n. abger., Preismoratorium 0,00
            // €".
            return "Pos. " + Abgabeposition + ": Originale " + OriginaleAsCurrency() + ", Generika " + GenerikaAsCurrency() + ", Preismoratorium " + PreisMoratoriumAsCurrency();
        }
    }
}

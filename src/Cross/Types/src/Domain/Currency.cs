/*
 * Holds money as an integer Amount over a Diviseur, so 1050 over 100 reads as 10.50. The
 * arithmetic operators return new instances and never change their operands. Binary operations
 * between two values convert both to float units and rescale the result to the larger Diviseur.
 * Labels and symbols come from the left operand. ShallowCopy gives an independent copy because the
 * members are ints and immutable strings.
 */
using System;
using System.Collections.Generic;

using Cross.Types.Abstractions;

namespace Cross.Types.Domain
{
    /// <summary>
    /// Classe représentant la valeur monétaire
    /// </summary>
    public class Currency : ValueObject
    {
        #region Properties

        /// <summary>
        /// Raw integer count of the smallest unit. The real value is Amount / Diviseur.
        /// </summary>
        public int Amount { get; set; }
        /// <summary>
        /// Scale of Amount. The default 100 means Amount counts hundredths.
        /// </summary>
        public int Diviseur { get; set; } = 100;

        public string Libelle { get; set; } = "Euros";
        public string Symbole { get; set; } = "€";
        public string SymboleText { get; set; } = "EUR";

        #endregion

        /// <summary>
        /// Yields all five members for the ValueObject equality check. Two values worth the same
        /// can still differ here: 1050/100 and 105/10 give different sequences.
        /// </summary>
        protected override IEnumerable<object> GetEqualityComponents()
        {
            yield return Amount;
            yield return Diviseur;
            yield return Libelle;
            yield return Symbole;
            yield return SymboleText;
        }
        public Currency ShallowCopy()
        {
            return (Currency)this.MemberwiseClone();
        }

        #region Monétaire

        /// <summary>
        /// Présente la valeur positive de la propriété, ex: +35€ ou +25.23€
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static Currency operator +(Currency a) => a;

        /// <summary>
        /// Présente la valeur opposée de la propriété, ex: -35€ ou -25.23€
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static Currency operator -(Currency a) => new Currency()
        {
            Amount = -a.Amount,
            Diviseur = a.Diviseur,
            Libelle = a.Libelle,
            Symbole = a.Symbole,
            SymboleText = a.SymboleText
        };
        /// <summary>
        /// Both sides become float units, are summed, then are multiplied by the larger Diviseur
        /// and rounded. For example, 1050/100 (10.50) plus 25/10 (2.5) gives 13.0 × 100 = 1300 with
        /// Diviseur 100.
        /// </summary>
        public static Currency operator +(Currency a, Currency b)
        {
            return new Currency()
            {
                Amount = (int)Math.Round(((1.0f * a.Amount / a.Diviseur) + (1.0f * b.Amount / b.Diviseur)) * (a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur)),
                Diviseur = a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Divides the real values and scales the ratio by the larger Diviseur. For example,
        /// 1000/100 ÷ 250/100 = 4 gives Amount 400, Diviseur 100, so the result reads 4.00.
        /// </summary>
        public static Currency operator /(Currency a, Currency b)
        {
            return new Currency()
            {
                Amount = (int)Math.Round((1.0f * a.Amount / a.Diviseur) / (1.0f * b.Amount / b.Diviseur) * (a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur)),
                Diviseur = a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Multiplies the raw Amount and keeps Diviseur. Math.Round rounds halves to even, so 1999
        /// × 1.2 = 2398.8 gives 2399, while 5 × 0.5 = 2.5 gives 2.
        /// </summary>
        public static Currency operator *(Currency a, float b)
        {
            return new Currency()
            {
                Amount = (int)Math.Round(a.Amount * b),
                Diviseur = a.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Divides in double precision and keeps Diviseur. For example, 1000 / 3 = 333.33 rounds to
        /// 333.
        /// </summary>
        public static Currency operator /(Currency a, float b)
        {
            return new Currency()
            {
                Amount = (int)Math.Round((1.0d * a.Amount / b)),
                Diviseur = a.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Negates b, then reuses binary +. The result therefore takes a's labels and the larger
        /// Diviseur.
        /// </summary>
        public static Currency operator -(Currency a, Currency b)
        {
            return a + (-b);
        }

        public static float ToFloat(Currency c)
        {
            return (1.0f * c.Amount / c.Diviseur);
        }

        public override string ToString()
        {
            // Number of decimal places is round(log10(Diviseur)). 100 gives 2, and 1 or less gives
            // 0.
            int i = Diviseur > 1 ? (int)Math.Round(Math.Log10(Diviseur)) : 0;
            string s = new string('#', i);
            // The '#' placeholders drop trailing zeros: with Diviseur 100, Amount 1050 prints 10.5
            // and 1000 prints 10. The separator follows the current culture.
            return (1.0f * Amount / Diviseur).ToString("0." + s);
        }
        #endregion
    }
}

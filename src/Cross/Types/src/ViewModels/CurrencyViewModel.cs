/*
 * View-model twin of Currency, holding an integer Amount over Diviseur. AmountDecimal lets forms
 * read and write the real value. The arithmetic operators work as in the domain type. ToString
 * always prints two decimals followed by the symbol. Libelle and SymboleText have no defaults here
 * and may be null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Cross.Types.ViewModels
{
    public class CurrencyViewModel
    {
        #region Properties

        /// <summary>
        /// Raw count of the smallest unit. AmountDecimal is the form-facing view of it.
        /// </summary>
        public Int32 Amount { get; set; }

        /// <summary>
        /// The getter divides in decimal, so Diviseur 0 throws DivideByZeroException. The setter
        /// multiplies by the current Diviseur, so Diviseur must already hold its final value.
        /// Convert.ToInt32 rounds halves to even: 12.345 × 100 = 1234.5 gives 1234. Results beyond
        /// the int range throw OverflowException. Range rejects negative amounts.
        /// </summary>
        [DisplayName("Montant")]
        [Range(0, Int32.MaxValue, ErrorMessage = "Le montant doit être positif")]
        public decimal AmountDecimal { get => (decimal)Amount / Diviseur; set => Amount = Convert.ToInt32(value * Diviseur); }

        public int Diviseur { get; set; } = 100;

        public string Symbole { get; set; } = "€";
        public string Libelle { get; set; }
        public string SymboleText { get; set; }

        #endregion

        /// <summary>
        /// MemberwiseClone copies ints and string references. Strings are immutable, so the copy
        /// can be changed without affecting the source.
        /// </summary>
        public CurrencyViewModel ShallowCopy()
        {
            return (CurrencyViewModel)this.MemberwiseClone();
        }

        #region Monétaire

        /// <summary>
        /// Présente la valeur positive de la propriété, ex: +35€ ou +25.23€
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static CurrencyViewModel operator +(CurrencyViewModel a) => a;

        /// <summary>
        /// Présente la valeur opposée de la propriété, ex: -35€ ou -25.23€
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public static CurrencyViewModel operator -(CurrencyViewModel a) => new CurrencyViewModel()
        {
            Amount = -a.Amount,
            Diviseur = a.Diviseur,
            Libelle = a.Libelle,
            Symbole = a.Symbole,
            SymboleText = a.SymboleText
        };
        /// <summary>
        /// Converts both sides to float units, adds them, rescales by the larger Diviseur and
        /// rounds. For example, 199/100 + 1/10 = 2.09 gives 209 over 100.
        /// </summary>
        public static CurrencyViewModel operator +(CurrencyViewModel a, CurrencyViewModel b)
        {
            return new CurrencyViewModel()
            {
                Amount = (int)Math.Round(((1.0f * a.Amount / a.Diviseur) + (1.0f * b.Amount / b.Diviseur)) * (a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur)),
                Diviseur = a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Ratio of the real values scaled by the larger Diviseur. For example, 750/100 ÷ 300/100 =
        /// 2.5 gives 250 over 100.
        /// </summary>
        public static CurrencyViewModel operator /(CurrencyViewModel a, CurrencyViewModel b)
        {
            return new CurrencyViewModel()
            {
                Amount = (int)Math.Round((1.0f * a.Amount / a.Diviseur) / (1.0f * b.Amount / b.Diviseur) * (a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur)),
                Diviseur = a.Diviseur > b.Diviseur ? a.Diviseur : b.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Scales the raw Amount and rounds halves to even. Diviseur and the labels are copied from
        /// a.
        /// </summary>
        public static CurrencyViewModel operator *(CurrencyViewModel a, float b)
        {
            return new CurrencyViewModel()
            {
                Amount = (int)Math.Round(a.Amount * b),
                Diviseur = a.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Divides in double precision and keeps Diviseur. For example, 100 / 8 = 12.5 rounds to
        /// 12.
        /// </summary>
        public static CurrencyViewModel operator /(CurrencyViewModel a, float b)
        {
            return new CurrencyViewModel()
            {
                Amount = (int)Math.Round((1.0d * a.Amount / b)),
                Diviseur = a.Diviseur,
                Libelle = a.Libelle,
                Symbole = a.Symbole,
                SymboleText = a.SymboleText
            };
        }

        /// <summary>
        /// Built from unary minus and binary +, so it keeps a's labels and the larger Diviseur.
        /// </summary>
        public static CurrencyViewModel operator -(CurrencyViewModel a, CurrencyViewModel b)
        {
            return a + (-b);
        }

        public static float ToFloat(CurrencyViewModel c)
        {
            return (1.0f * c.Amount / c.Diviseur);
        }

        public override string ToString()
        {
            // A Diviseur of 0 or less prints the raw Amount. For example, Amount 1050 with
            // Diviseur 100 prints "10.50 €", and with Diviseur 0 prints "1050.00 €".
            return
                (Diviseur > 0 ? 1.0f * Amount / Diviseur : 1.0f * Amount)
                .ToString("0.00") + " " + Symbole;
        }
        #endregion
    }
}

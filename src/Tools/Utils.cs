/*
 * Converts text between Latin and Cyrillic script in both directions in one pass. Each character
 * is looked up in the paired letter strings and swapped for its counterpart, a Cyrillic digraph
 * letter becomes two Latin letters, and any other character is copied unchanged. Latin digraphs
 * come out as two separate Cyrillic letters, so ispravak must be run on the result to merge them.
 */
using System.Text;

namespace Tools
{
    public static class Utils
    {
        // Latin and Cyrillic letters pair up by position, as listed in Button1_Click.
        private const string Latinica = "ABCČĆDĐEFGHIJKLMNOPRSŠTUVZŽabcčćdđefghijklmnoprsštuvzž";
        /// <summary>
        /// This must keep Latinica's length and order, because an index found in one string is read
        /// from the other.
        /// </summary>
        private const string Cirilica = "АБЦЧЋДЂЕФГХИЈКЛМНОПРСШТУВЗЖабцчћдђефгхијклмнопрсштувзж";

        // Cyrillic letters written with two Latin letters.
        private const string CirilicaDigrafi = "ЉЊЏљњџ";
        /// <summary>
        /// Index i here matches index i in CirilicaDigrafi, so for example Љ becomes Lj.
        /// </summary>
        private static readonly string[] LatinicaDigrafi = { "Lj", "Nj", "Dž", "lj", "nj", "dž" };

        // Pairs that letter-by-letter conversion leaves from Latin digraphs, and the Cyrillic letter each one is.
        private static readonly string[,] Ispravke =
        {
            { "Лј", "Љ" }, { "ЛЈ", "Љ" }, { "лј", "љ" },
            { "Нј", "Њ" }, { "НЈ", "Њ" }, { "нј", "њ" },
            { "Дж", "Џ" }, { "ДЖ", "Џ" }, { "дж", "џ" }
        };

        public static string LatinicauCirilicuiCirilicauLatinicu(string tekst)
        {
            StringBuilder rezultat = new StringBuilder();
            foreach (char slovo in tekst)
            {
                int latinsko = Latinica.IndexOf(slovo);
                int cirilicno = Cirilica.IndexOf(slovo);
                int digraf = CirilicaDigrafi.IndexOf(slovo);
                if (latinsko >= 0)
                    rezultat.Append(Cirilica[latinsko]);
                else if (cirilicno >= 0)
                    rezultat.Append(Latinica[cirilicno]);
                else if (digraf >= 0)
                    rezultat.Append(LatinicaDigrafi[digraf]);
                else
                    rezultat.Append(slovo);
            }
            return rezultat.ToString();
        }

        public static string ispravak(string tekst)
        {
            for (int i = 0; i < Ispravke.GetLength(0); i++)
            {
                // Each Replace is ordinal and case-sensitive. For example, NJIVA first converts to
                // НЈИВА, and the НЈ row then turns it into ЊИВА.
                tekst = tekst.Replace(Ispravke[i, 0], Ispravke[i, 1]);
            }
            return tekst;
        }
    }
}

namespace Ru.TorvaTro.Nalog
{
    using System.Text.RegularExpressions;
    /// <summary>
    /// Patterns of the simple types of the ФНС schemas (ОКВТип, ИННФЛТип, ДатаТип, ВремяТип, БИКТип,
    /// ОКСМТип), anchored as XSD patterns are, for ValidationHelper's pattern checks.
    /// </summary>
    public static class RegexPattern
    {
        public static readonly Regex Okv = new Regex(@"^[0-9]{3}$");
        public static readonly Regex InnFl = new Regex(@"^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$");
        public static readonly Regex Date = new Regex(@"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(19[0-9]{2}|20[0-9]{2})$");
        public static readonly Regex Time = new Regex(@"^([0-1]{1}[0-9]{1}|2[0-3]{1})\.([0-5]{1}[0-9]{1})\.([0-5]{1}[0-9]{1})$");
        public static readonly Regex Bic = new Regex(@"^[0-9]{9}$");
        public static readonly Regex Oksm = new Regex(@"^[0-9]{3}$");
    }
}

/*
 * Parses and rebuilds underscore-delimited file names made of a fixed number of parts:
 * FileNameStruct expects six parts and FileNameStructPdfA3 expects ten. Each constructor either
 * splits a whole name on "_" or takes the parts directly, then passes them to a private Fill that
 * rejects any null or empty part before storing it. The parts are kept in their original case, and
 * the public properties return them upper-cased.
 */
namespace Ru.TorvaTro.Nalog
{
    using System;
    public class FileNameStruct
    {
        /// <summary>
        /// Each getter upper-cases with the current culture on every call, while the backing fields
        /// keep the casing the caller supplied.
        /// </summary>
        public string R { get { return r.ToUpper(); } }
        public string T { get { return t.ToUpper(); } }
        /// <summary>
        /// Joins r and t before upper-casing, so r "ab" and t "cd" yield "AB_CD", the form the r_t
        /// constructor accepts back.
        /// </summary>
        public string R_T { get { return string.Format("{0}_{1}", r, t).ToUpper(); } }
        public string A { get { return a.ToUpper(); } }
        public string O { get { return o.ToUpper(); } }
        public string GGGGMMDD { get { return ggggmmdd.ToUpper(); } }
        public string N { get { return n.ToUpper(); } }
        /// <summary>
        /// Joins the raw stored parts, so the casing of the input is kept; a name parsed by the
        /// string constructor is rebuilt exactly as given.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}_{1}_{2}_{3}_{4}_{5}",r,t,a,o,ggggmmdd,n);
        }
        private string r = string.Empty;
        private string t = string.Empty;
        private string a = string.Empty;
        private string o = string.Empty;
        private string ggggmmdd = string.Empty;
        private string n = string.Empty;

        /// <summary>
        /// Every underscore is a split point and exactly six pieces are required: "AA_BB_C_D_E_F"
        /// gives six and goes to Fill, while "AA_BB_C_D_E_F_G" gives seven and throws
        /// ArgumentException. Anything after the last underscore, such as an extension, stays
        /// inside the sixth part. A double underscore yields an empty piece, which then fails in
        /// Fill.
        /// </summary>
        public FileNameStruct(string fileName)
        {
            string delimeter = "_";
            string[] splittedFileName = fileName.Split(delimeter.ToCharArray());
            if (splittedFileName.Length != 6)
                throw new ArgumentException(string.Format("Полученное имя файла {0}, не удовлетворяем маске R_Т_A_О_GGGGMMDD_N",fileName));
            Fill(splittedFileName[0], splittedFileName[1], splittedFileName[2], splittedFileName[3], splittedFileName[4], splittedFileName[5]);
        }

        /// <summary>
        /// The combined r_t value must split into exactly two pieces, so "AA_BB" is accepted and
        /// "AA_BB_CC" or "AABB" throws ArgumentException.
        /// </summary>
        public FileNameStruct(string r_t,string a,string o,string ggggmmdd,string n)
        {
            string delimeter = "_";
            string[] splittedFileName = r_t.Split(delimeter.ToCharArray());
            if (splittedFileName.Length != 2)
                throw new ArgumentException(string.Format("Полученное поле R_T {0}, не удовлетворяем маске",r_t));
            Fill(splittedFileName[0], splittedFileName[1], a, o, ggggmmdd, n);
        }
        public FileNameStruct(string r, string t, string a, string o, string ggggmmdd, string n)
        {
            Fill(r, t, a, o, ggggmmdd, n);
        }
        /// <summary>
        /// Checks all six parts before assigning any of them and throws ArgumentNullException for
        /// an empty string as well as for null, so no instance is ever built with a blank part.
        /// </summary>
        private void Fill(string r, string t, string a, string o, string ggggmmdd, string n)
        {
            if (string.IsNullOrEmpty(r)) throw new ArgumentNullException("r");
            if (string.IsNullOrEmpty(t)) throw new ArgumentNullException("t");
            if (string.IsNullOrEmpty(a)) throw new ArgumentNullException("a");
            if (string.IsNullOrEmpty(o)) throw new ArgumentNullException("o");
            if (string.IsNullOrEmpty(ggggmmdd)) throw new ArgumentNullException("ggggmmdd");
            if (string.IsNullOrEmpty(n)) throw new ArgumentNullException("n");
            this.r = r;
            this.t = t;
            this.a = a;
            this.o = o;
            this.ggggmmdd = ggggmmdd;
            this.n = n;
        }


    }
    /// <summary>
    /// The ten-part variant has only the whole-name constructor, and its ToString joins the
    /// upper-cased properties, so the rebuilt name is upper case even when the input was not.
    /// </summary>
    public class FileNameStructPdfA3
    {
        public string R { get { return r.ToUpper(); } }
        public string T { get { return t.ToUpper(); } }
        public string R_T { get { return string.Format("{0}_{1}", r, t).ToUpper(); } }
        public string A { get { return a.ToUpper(); } }
        public string O { get { return o.ToUpper(); } }
        public string GGGGMMDD { get { return ggggmmdd.ToUpper(); } }
        public string N1 { get { return n1.ToUpper(); } }
        public string N2 { get { return n2.ToUpper(); } }
        public string N3 { get { return n3.ToUpper(); } }
        public string N4 { get { return n4.ToUpper(); } }
        public string N5 { get { return n5.ToUpper(); } }
        public override string ToString()
        {
            return string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}_{8}_{9}",R,T,A,O,GGGGMMDD,N1,N2,N3,N4,N5);
        }
        private string r = string.Empty;
        private string t = string.Empty;
        private string a = string.Empty;
        private string o = string.Empty;
        private string ggggmmdd = string.Empty;
        private string n = string.Empty;
        private string n1 = string.Empty;
        private string n2 = string.Empty;
        private string n3 = string.Empty;
        private string n4 = string.Empty;
        private string n5 = string.Empty;

        /// <summary>
        /// Needs exactly ten underscore-separated pieces: "A_B_C_D_E_F_G_H_I_J" passes, and nine or
        /// eleven pieces throw ArgumentException.
        /// </summary>
        public FileNameStructPdfA3(string fileName)
        {
            string delimeter = "_";
            string[] splittedFileName = fileName.Split(delimeter.ToCharArray());
            if (splittedFileName.Length != 10)
                throw new ArgumentException(string.Format("Полученное имя файла {0}, не удовлетворяем маске R_Т_A_О_GGGGMMDD_N1_N2_N3_N4_N5", fileName));
            Fill(splittedFileName[0], splittedFileName[1], splittedFileName[2], splittedFileName[3], splittedFileName[4], splittedFileName[5], splittedFileName[6], splittedFileName[7], splittedFileName[8], splittedFileName[9]);
        }
        /// <summary>
        /// All ten parts must be non-empty; the checks run in parameter order, so the exception
        /// names the first blank part.
        /// </summary>
        private void Fill(string r, string t, string a, string o, string ggggmmdd, string n1, string n2, string n3, string n4, string n5)
        {
            if (string.IsNullOrEmpty(r)) throw new ArgumentNullException("r");
            if (string.IsNullOrEmpty(t)) throw new ArgumentNullException("t");
            if (string.IsNullOrEmpty(a)) throw new ArgumentNullException("a");
            if (string.IsNullOrEmpty(o)) throw new ArgumentNullException("o");
            if (string.IsNullOrEmpty(ggggmmdd)) throw new ArgumentNullException("ggggmmdd");
            if (string.IsNullOrEmpty(n1)) throw new ArgumentNullException("n1");
            if (string.IsNullOrEmpty(n2)) throw new ArgumentNullException("n2");
            if (string.IsNullOrEmpty(n3)) throw new ArgumentNullException("n3");
            if (string.IsNullOrEmpty(n4)) throw new ArgumentNullException("n4");
            if (string.IsNullOrEmpty(n5)) throw new ArgumentNullException("n5");
            this.r = r;
            this.t = t;
            this.a = a;
            this.o = o;
            this.ggggmmdd = ggggmmdd;
            this.n1 = n1;
            this.n2 = n2;
            this.n3 = n3;
            this.n4 = n4;
            this.n5 = n5;
        }
    }
}

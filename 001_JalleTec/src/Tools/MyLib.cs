namespace JalleTec.Tools
{
    using System;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// class to extend the visible string with
    /// blanks
    /// use ToHex()
    /// </summary>
    static class MyLib
    {
        /// <summary>
        /// Adds the fields of one data file line as a row. Fields beyond the table's columns are
        /// cut, so one over-long line does not end loading; fewer fields leave the rest empty.
        /// </summary>
        public static void AddFields(this DataTable table, string[] fields)
        {
            if (fields.Length > table.Columns.Count)
            {
                Array.Resize(ref fields, table.Columns.Count);
            }
            table.Rows.Add(fields);
        }
        /// <summary>
        /// Returns a substring of an input (string) object with
        /// maximum length constraint
        /// </summary>
        /// <param name="input"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string MaxLength(this string input, int length)
        {
            // Pads on the right and then cuts, so the result is always length characters: "ab"
            // with 4 gives "ab  ", and "abcdef" with 4 gives "abcd". A negative length throws.
            string blank = new string(' ', length);

            if (input == null)
                return null;
            input = input + blank;
            return input.Substring(0, System.Math.Min(length, input.Length));
        }
        /// <summary>
        /// Returns a substring of an input (string) object with
        /// maximum length constraint with left side blanks
        /// </summary>
        /// <param name="input"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string MinLength(this string input, int length)
        {
            if (input == null)
                return null;
            // Pads on the left and never cuts: "abc" with 5 gives "  abc", while "abcdef" with 3
            // comes back unchanged.
            int count = length - input.Length;
            return new string(' ', System.Math.Max(0, count)) + input;
        }
        /// <summary>
        /// Returns a string value of an passed color object
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static string ToHex(this Color color)
        {
            // Alpha comes first, then red, green and blue, each as two uppercase hex digits:
            // A=255, R=0, G=128, B=10 gives "FF00800A".
            return string.Format("{0}{1}{2}{3}",

            color.A.ToString("X").Length == 1 ? string.Format("0{0}", color.A.ToString("X")) : color.A.ToString("X"),
            color.R.ToString("X").Length == 1 ? string.Format("0{0}", color.R.ToString("X")) : color.R.ToString("X"),
            color.G.ToString("X").Length == 1 ? string.Format("0{0}", color.G.ToString("X")) : color.G.ToString("X"),
            color.B.ToString("X").Length == 1 ? string.Format("0{0}", color.B.ToString("X")) : color.B.ToString("X"));
        }
    }
}

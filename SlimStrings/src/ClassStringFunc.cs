using System;

namespace SlimStrings
{
    /// <summary>
    /// String helpers.
    /// </summary>
    public class ClassStringFunc
    {
        #region GetSqlQueryFromStrWithDelimetorInMiddle - start
        /// <summary>
        /// Turns a list of pairs into a SQL condition. With pairDelimiter "-" and itemDelimiter ",",
        /// "3-2,4-1" gives "(F1=3 And F2=2) Or (F1=4 And F2=1)".
        /// </summary>
        public string GetSqlQueryFromStrWithDelimetorInMiddle(string list, string pairDelimiter, string itemDelimiter, string field1, string field2)
        {
            string result = "";
            foreach (string item in list.Split(new string[] { itemDelimiter }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = item.Split(new string[] { pairDelimiter }, StringSplitOptions.None);
                if (result != "")
                    result += " Or ";
                result += "(" + field1 + "=" + pair[0].Trim() + " And " + field2 + "=" + pair[1].Trim() + ")";
            }
            return result;
        }
        #endregion GetSqlQueryFromStrWithDelimetorInMiddle - end

        #region GetStringUntillChar - start
        /// <summary>
        /// The text before the first separator; the whole text when there is none.
        /// </summary>
        public string GetStringUntillChar(string text, string separator)
        {
            int i = text.IndexOf(separator);
            if (i < 0)
                return text;
            return text.Substring(0, i);
        }
        #endregion GetStringUntillChar - end

        #region GetStringFromChar - start
        /// <summary>
        /// The text after the first separator; "" when there is none.
        /// </summary>
        public string GetStringFromChar(string text, string separator)
        {
            int i = text.IndexOf(separator);
            if (i < 0)
                return "";
            return text.Substring(i + separator.Length);
        }
        #endregion GetStringFromChar - end
    }
}

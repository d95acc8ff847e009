/*
 * Appends a timestamped error record to errorlog.txt in the given directory, creating the
 * directory if it is missing. The exception overload turns the exception's message and stack trace
 * into text and hands it to the string overload, which does the writing.
 */
using System;
using System.IO;
using System.Text;
using NLog;



namespace Client
{
    public static class Log
    {
        #region Methods

        /// <summary>
        /// Создаем лог-файл.
        /// </summary>
        internal static void Create(Exception ex, string dbPath)
        {
            StringBuilder fullText = new StringBuilder();
            fullText.AppendLine(ex.Message);
            fullText.AppendLine(ex.StackTrace);
            Create(fullText.ToString(), dbPath);
        }

        /// <summary>
        /// Создаем лог-файл.
        /// </summary>
        internal static void Create(string fullText, string dbPath)
        {
            if (!Directory.Exists(dbPath))
            {
                Directory.CreateDirectory(dbPath);
            }

            // FileMode.Append creates the file when absent and writes at its end, so each call
            // adds a record after earlier ones.
            FileStream fs = new FileStream(Path.Combine(dbPath,"errorlog.txt"), FileMode.Append, FileAccess.Write);
            using (StreamWriter sw = new StreamWriter(fs))
            {
                sw.WriteLine("---------------------");
                sw.WriteLine("Record was made " + DateTime.Now.ToString());
                sw.WriteLine("---------------------");
                sw.WriteLine(fullText);
                // WriteLine of a newline emits two line breaks, leaving a blank gap before the
                // next record.
                sw.WriteLine(Environment.NewLine);
            }
            fs.Close();

        }

        #endregion
    }
}

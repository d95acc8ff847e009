using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ru.TorvaTro.Xml {
    /// <summary>
    /// Утилиты для работы с XML
    /// </summary>
    public static class Util {

        #region Public members
        /// <summary>
        /// Десериализация из XML в класс 
        /// </summary>
        /// <typeparam name="T">Возвращаемый тип</typeparam>
        /// <param name="xml">XML представление</param>
        /// <returns>Десериализованный объект</returns>
        public static T DeserializeXmlToClass<T>(byte[] xml) {
            T retVal = default(T);
            // The type comes from T, so the XML root must match T's mapping or Deserialize throws
            // InvalidOperationException.
            XmlSerializer mySerializeryGeneric = new XmlSerializer(typeof(T));
            using (MemoryStream streamXml = new MemoryStream(xml)) {
                retVal = (T)mySerializeryGeneric.Deserialize(streamXml);
            }
            return retVal;
        }

        /// <summary>
        /// Сериализация объекта в XML в кодировке windows-1251
        /// </summary>
        /// <typeparam name="T">Тип выходного объекта</typeparam>
        /// <param name="obj">Коллекция для преобразования в XML</param>
        /// <returns>Сериализованный массив байт</returns>
        public static byte[] SerializeToByteArray<T>(this T obj) {
            // windows-1251 is the default Cyrillic code page; characters outside it are replaced
            // on encoding.
            return SerializeToByteArray(Encoding.GetEncoding("windows-1251"), obj);
        }

        /// <summary>
        /// Сериализация объекта в XML
        /// </summary>
        /// <typeparam name="T">Тип выходного объекта</typeparam>
        /// <param name="enc">Сиcтема кодировки текста</param>
        /// <param name="obj">Коллекция для преобразования в XML</param>
        /// <returns>Сериализованный массив байт</returns>
        public static byte[] SerializeToByteArray<T>(Encoding enc, T obj) {
            var stream = PrivateSerialize(enc, obj);
            return stream.ToArray();
        }

        /// <summary>
        /// Сериализация объекта в XML в кодировке windows-1251
        /// </summary>
        /// <typeparam name="T">Тип выходного объекта</typeparam>
        /// <param name="obj">Коллекция для преобразования в XML</param>
        /// <returns>Сериализованная строка</returns>
        public static string SerializeToString<T>(T obj) {
            return SerializeToString(Encoding.GetEncoding("windows-1251"), obj);
        }

        /// <summary>
        /// Сериализация объекта в XML
        /// </summary>
        /// <typeparam name="T">Тип выходного объекта</typeparam>
        /// <param name="enc">Сиcтема кодировки текста</param>
        /// <param name="obj">Коллекция для преобразования в XML</param>
        /// <returns>Сериализованная строка</returns>
        public static string SerializeToString<T>(Encoding enc, T obj) {
            var stream = PrivateSerialize(enc, obj);
            byte[] b = stream.ToArray();
            // Decoding with the same encoding that wrote the bytes keeps Cyrillic text intact, but
            // the declaration inside the string still names that encoding, not UTF-16.
            return enc.GetString(b);
        }

        /// <summary>
        /// Проверка ХМЛ взадпнии с хмл Схемой.
        /// </summary>
        /// <param name="xml">XML документ</param>
        /// <param name="xsd">XSD схема</param>
        /// <param name="errComment">Текст найденных ошибок и предупреждений</param>
        /// <returns>true, если документ соответствует схеме</returns>
        public static bool ValidateXML(byte[] xml, byte[] xsd, out string errComment) {
            bool validXML = true;
            var sb = new StringBuilder();
            using (MemoryStream ms = new MemoryStream(xml)) {
                using (MemoryStream xsdStream = new MemoryStream(xsd)) {
                    XmlReader xsdReader = XmlReader.Create(xsdStream);
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // A null target namespace takes the namespace declared in the schema itself; a
                    // malformed schema throws here.
                    settings.Schemas.Add(null, xsdReader);
                    // Warnings are reported in addition to errors, so both reach the collected
                    // text.
                    settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                    settings.ValidationType = ValidationType.Schema;
                    // Any event, warnings included, marks the document invalid, so a file that
                    // only draws warnings returns false.
                    settings.ValidationEventHandler += (sender, args) => {
                        validXML = false;
                        sb.AppendFormat("Severity: {0}\r\n", args.Severity);
                        sb.AppendFormat("Message: {0}\r\n", args.Message);
                        sb.AppendLine();
                    };
                    XmlReader reader = XmlReader.Create(ms, settings);
                    while (reader.Read()) ;
                }
            }
            errComment = sb.ToString();
            return validXML;
        }
        #endregion

        #region Private members
        /// <summary>
        /// Часть сериализации объекта в XML 
        /// </summary>
        /// <typeparam name="T">Тип выходного объекта</typeparam>
        /// <param name="enc">Сиcтема кодировки текста</param>
        /// <param name="obj">Коллекция для преобразования в XML</param>
        /// <returns>Поток с сериализованными данными</returns>
        private static MemoryStream PrivateSerialize<T>(Encoding enc, T obj) {
            // The serializer is built from the runtime type of obj, not T, so a derived instance
            // serializes with its own members; a null obj throws here.
            var myXmlSerializer = new XmlSerializer(obj.GetType());
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.ConformanceLevel = ConformanceLevel.Document;
            settings.OmitXmlDeclaration = false;
            settings.Encoding = enc;
            settings.Indent = true;
            settings.IndentChars = "    ";
            var ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace suppresses the default xsi and xsd
            // declarations on the root element.
            ns.Add(string.Empty, string.Empty);
            MemoryStream ms1 = new MemoryStream();
            try {
                // Disposing the writer before returning flushes buffered output into ms1, so
                // ToArray sees the complete document; the stream itself stays open and the caller
                // owns it.
                using (var xmlWriter = XmlWriter.Create(ms1, settings)) {
                    myXmlSerializer.Serialize(xmlWriter, obj, ns);
                }
                return ms1;
            }
            catch {
                // The stream is released only on failure; on success it passes to the caller.
                ms1.Dispose(); throw;
            }
        }
        #endregion

    }//~Util

}

using System;
using Client.Classes;
using Client.Classes.DocumentRealization;
using Client.Models;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Xml;

namespace Client
{
    /// <summary>
    /// Выбирает класс структурированного документа по формату (R_T имени файла) и версии формата,
    /// проверив, что документ - тот, что назван в имени файла
    /// </summary>
    public class DocumentFactory
    {
        /// <summary>
        /// Класс документа любого поддерживаемого вида
        /// </summary>
        public BaseStructedDoc ValidateAndCreate(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            string format = Validate(doc);
            if (format == "DP_IAKTPRM")
                return ValidateAndCreateRezRuIsp(doc, clientProfile, set);
            if (format == "DP_TOVTORGPR")
                return ValidateAndCreateTovTorg12(doc, clientProfile, set);
            return ValidateAndCreateSchf(doc, clientProfile, set);
        }

        /// <summary>
        /// Акт (титул исполнителя)
        /// </summary>
        public BaseAkt ValidateAndCreateRezRuIsp(DocumentModel aktModel, IClientProfile clientProfile, Set set)
        {
            string format = Validate(aktModel);
            if (format == "DP_IAKTPRM" && aktModel.FormatVersion == "5.01")
                return new IAKTPRM_5_01(clientProfile, aktModel, set);
            throw NotSupported(format, aktModel);
        }

        /// <summary>
        /// ТОРГ-12 (титул продавца)
        /// </summary>
        public BaseTorg12 ValidateAndCreateTovTorg12(DocumentModel torgModel, IClientProfile clientProfile, Set set)
        {
            string format = Validate(torgModel);
            if (format == "DP_TOVTORGPR" && torgModel.FormatVersion == "5.01")
                return new TOVTORGPR_5_01(clientProfile, torgModel, set);
            throw NotSupported(format, torgModel);
        }

        /// <summary>
        /// Счет-фактура, УПД и их корректировки (титул продавца)
        /// </summary>
        public BaseSchf ValidateAndCreateSchf(DocumentModel doc, IClientProfile clientProfile, Set set)
        {
            string format = Validate(doc);
            if (doc.FormatVersion == "5.01")
            {
                switch (format)
                {
                    case "ON_NSCHFDOPPR":
                        return new NSCHFDOPPR_5_01(clientProfile, doc, set);
                    case "ON_SCHFDOPPR":
                        return new SCHFDOPPR_5_01(clientProfile, doc, set);
                    case "ON_KORSCHFDOPPR":
                        return new KORSCHFDOPPR_5_01(clientProfile, doc, set);
                    case "ON_NKORSCHFDOPPR":
                        return new NKORSCHFDOPPR_5_01(clientProfile, doc, set);
                }
            }
            throw NotSupported(format, doc);
        }

        /// <summary>
        /// Формат документа (R_T имени файла). Имя файла должно быть по маске ФНС, а ИдФайл внутри XML -
        /// совпадать с ним; версия формата берется из XML, если ее нет в модели
        /// </summary>
        private static string Validate(DocumentModel doc)
        {
            FileNameStruct fileName;
            Xml_Base_Class xmlBase;
            try
            {
                fileName = NalogAction.ParseFileName(doc.FileName);
                xmlBase = Util.DeserializeXmlToClass<Xml_Base_Class>(doc.FileContent);
            }
            catch (ArgumentException ex)
            {
                throw new ClientException(ex.Message);
            }
            catch (InvalidOperationException)
            {
                throw new ClientException("Документ " + doc.FileName + " не является документом в формате ФНС");
            }
            if (string.Compare(xmlBase.IdFile, System.IO.Path.GetFileNameWithoutExtension(doc.FileName), true) != 0)
                throw new ClientException("Имя файла внутри XML отличается от полученного");
            if (doc.FormatVersion == null)
                doc.FormatVersion = xmlBase.FormatVersion;
            return fileName.R_T;
        }

        private static ClientException NotSupported(string format, DocumentModel doc)
        {
            return new ClientException(string.Format("Документ формата {0} версии {1} не поддерживается", format, doc.FormatVersion));
        }
    }
}

/*
 * Turns a TORG-12 document's XML content into a version-specific BaseTorg12 object. Each entry
 * point first parses FileContent into Xml_Base_Class only to read FormatVersion and writes it back
 * onto the model. It then lets DocumentFactory validate and build the concrete object using the
 * stored client profile. DeserializeFile goes through GetBaseTorg with a null set and calls
 * Deserialize, while DeserializeFileFromLDB calls DeserializeFileFromLDB on the result.
 */
using Ru.TorvaTro.Nalog;
using System.Windows.Forms;
using Ru.TorvaTro.Xml;
using Client.Models;
using NLog;

namespace Client
{
    public class Torg12Deserial : IDeserialDoc
    {
        /// <summary>
        /// Profile handed to every DocumentFactory call made by this class.
        /// </summary>
        public IClientProfile clientProfile = null;

        public Torg12Deserial(IClientProfile clientProfile)
        {
            this.clientProfile = clientProfile;
        }

        /// <summary>
        /// Метод десериализует файл в класс TovTorg_xsd
        /// </summary>
        public void DeserializeFile(DocumentModel torgModel)
        {
            BaseTorg12 torg = GetBaseTorg(torgModel, null);
            torg.Deserialize();
        }

        /// <summary>
        /// метод получающий объект ТОРГ12 по его версии
        /// </summary>
        /// <param name="torgModel">модель документа <see cref="DocumentModel"/></param>
        /// <returns></returns>
        public BaseTorg12 GetBaseTorg(DocumentModel torgModel, Set set)
        {
            Xml_Base_Class base_class = Util.DeserializeXmlToClass<Xml_Base_Class>(torgModel.FileContent);

            // A null parse result stops here with ClientException, so callers never receive a null
            // object.
            if (base_class == null)
                throw new ClientException("ТОРГ12 не удалось десериализовать");

            // Stored on the model before the factory call, which receives that same model.
            torgModel.FormatVersion = base_class.FormatVersion;

            return new DocumentFactory().ValidateAndCreateTovTorg12(torgModel, clientProfile, set); ;            
        }

        /* метод десериализирует входящий ТОРГ12 из локальной базы */
        public void DeserializeFileFromLDB(DocumentModel torgModel)
        {
            Xml_Base_Class base_class = Util.DeserializeXmlToClass<Xml_Base_Class>(torgModel.FileContent);

            if (base_class == null)
                throw new ClientException("Не удалось десериализовать акт");

            torgModel.FormatVersion = base_class.FormatVersion;

            BaseTorg12 torg = new DocumentFactory().ValidateAndCreateTovTorg12(torgModel, clientProfile, null);
            torg.DeserializeFileFromLDB();            
        }
    };
}

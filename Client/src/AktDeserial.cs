/*
 * Builds an act object from a document model's stored XML. The content is parsed into a base XML
 * class only to read its format version, which is copied onto the model. DocumentFactory then
 * validates the model and creates the act. Each public entry point then runs its own
 * deserialization step on that act.
 */
using System.Xml;
using Ru.TorvaTro.Nalog;
using Ru.TorvaTro.Xml;
using Client.Models;
using NLog;

namespace Client
{
    public class AktDeserial : IDeserialDoc
    {
        /// <summary>
        /// Passed to DocumentFactory for every act this class creates.
        /// </summary>
        public IClientProfile clientProfile = null;
        public AktDeserial(IClientProfile clientProfile)
        {
            this.clientProfile = clientProfile;
        }
        /// <summary>
        /// Десериализует файл в объект.
        /// </summary>
        /// <param name="aktModel">Информация из БД</param>
        public void DeserializeFile(DocumentModel aktModel)
        {            
            var doc = GetBaseAkt(aktModel, null);
            doc.Deserialize();
        }

        public BaseAkt GetBaseAkt(DocumentModel aktModel, Set set)
        {
            var xmlBase = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Xml_Base_Class>(aktModel.FileContent);
            // A null parse result raises ClientException before the model is changed.
            if (xmlBase == null)
                throw new ClientException("Акт не удалось десериализовать");
            // Set before the factory call, so the factory receives the model carrying the version
            // read from the file.
            aktModel.FormatVersion = xmlBase.FormatVersion;
            var akt = new DocumentFactory().ValidateAndCreateRezRuIsp(aktModel, clientProfile, set);
            return akt;
        }

        public void DeserializeFileFromLDB(DocumentModel aktModel)
        {
            var xmlBase = Ru.TorvaTro.Xml.Util.DeserializeXmlToClass<Xml_Base_Class>(aktModel.FileContent);
            if (xmlBase == null)
                throw new ClientException("Не удалось десериализовать акт");
            aktModel.FormatVersion = xmlBase.FormatVersion;
            // Same steps as GetBaseAkt with a null set, but the result runs DeserializeFileFromLDB
            // instead of Deserialize.
            var akt = new DocumentFactory().ValidateAndCreateRezRuIsp(aktModel, clientProfile, null);
            akt.DeserializeFileFromLDB();
        }
    }
}

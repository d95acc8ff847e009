/*
 * Creates a document at the operator from its name, data, signature and type, and returns the new
 * id. The document can then be sent by that id along with the mchd value. Each reply passes
 * through Check.
 */
namespace Client
{
    public partial class SoapInfo
    {
        public string _CreateDoc(string docName, byte[] docData, byte[] signature, string docType)
        {
            return Check(userService.CreateDoc2(login, password, docName, docData, signature, docType)).DocId;
        }

        public void _SendDoc(string docId, string mchd)
        {
            Check(userService.SendDoc3(login, password, docId, mchd));
        }
    }
}

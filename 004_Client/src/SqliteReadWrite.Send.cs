using System;
using System.Data;
using System.Data.SQLite;
using Client.Models;

namespace Client
{
    public partial class SqliteReadWrite : IData
    {
        /// <summary>
        /// Сохраняет отправленный документ как исходящий (Status 1 - отправлен) и его получателя в контрагентах
        /// </summary>
        public void AddSendDocToLDB(DocumentModel doc)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"insert into Files (DocId, DocType, SFNumber, SFDate, CreateDate, SendDate, FormatVersion, FileName, FileContent, Status, IsReceiver, CompanySender, CompanyReceiver)
                                                     values (@DocId, @DocType, @SFNumber, @SFDate, @CreateDate, @SendDate, @FormatVersion, @FileName, @FileContent, 1, 0, @CompanySender, @CompanyReceiver)", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = doc.FileId;
                    param.Add("@DocType", DbType.String).Value = DocDesc.GetTypeString(doc.DocType);
                    param.Add("@SFNumber", DbType.String).Value = doc.Number;
                    param.Add("@SFDate", DbType.DateTime).Value = doc.DocDate == DateTime.MinValue ? (object)DBNull.Value : doc.DocDate;
                    param.Add("@CreateDate", DbType.DateTime).Value = doc.CreateDate;
                    param.Add("@SendDate", DbType.DateTime).Value = doc.SendDate;
                    param.Add("@FormatVersion", DbType.String).Value = doc.FormatVersion;
                    param.Add("@FileName", DbType.String).Value = doc.FileName;
                    param.Add("@FileContent", DbType.Binary).Value = doc.FileContent;
                    param.Add("@CompanySender", DbType.String).Value = doc.CompanySender;
                    param.Add("@CompanyReceiver", DbType.String).Value = doc.CompanyReceiver;
                    cmd.ExecuteNonQuery();
                }
                OrgModel org = doc.CompanyReceiverDetails;
                if (org == null)
                    return;
                using (var cmd = new SQLiteCommand(@"insert or ignore into ContractingParty (id, IsIP, OrgName, FirstName, LastName, SecondName, INN)
                                                     values (@id, @IsIP, @OrgName, @FirstName, @LastName, @SecondName, @INN)", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@id", DbType.String).Value = org.CompanyId;
                    param.Add("@IsIP", DbType.Int32).Value = org.IsPersonal ? 1 : 0;
                    param.Add("@OrgName", DbType.String).Value = org.CompanyName;
                    param.Add("@FirstName", DbType.String).Value = org.FirstName;
                    param.Add("@LastName", DbType.String).Value = org.LastName;
                    param.Add("@SecondName", DbType.String).Value = org.SecondName;
                    param.Add("@INN", DbType.String).Value = org.INN;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Client.Models;

namespace Client
{
    public partial class SqliteReadWrite : IData
    {
        /// <summary>
        /// Документы почтового ящика (входящие и исходящие, кроме удаленных и архивных) для списка основной формы
        /// </summary>
        public List<DocumentModel> GetDocumentList()
        {
            string sql =
                @"select f.id, f.DocId, f.DocType, f.SFNumber, ifnull(f.SFDate, f.CreateDate) as [DocDate], f.CreateDate,
                                    f.SendDate, f.ReceiveDate, f.FileName, f.IsReceiver, f.Status, f.CompanySender, f.CompanyReceiver,
                                    fcs.[Description] as [CorrectStatus],
                                    case f.IsReceiver
                                     when 1 then
                                      frs.[Description]
                                      else
                                      fss.[Description]
                                    end as [StatusDescription],
                                    case when cp.id is null then
                                        case f.IsReceiver when 1 then f.CompanySender else f.CompanyReceiver end
                                    when cp.IsIP = 1 then
                                        cp.LastName || ' ' || cp.FirstName || ' ' || ifnull(cp.SecondName, '')
                                    else
                                        cp.OrgName
                                    end as [ContrName],
                                    ifnull(s.IsSignCorrect, 0) as [IsSignCorrect]
                                    from Files f
                                    inner join FileCorrectStatus fcs
                                    on f.[CorrectStatus] = fcs.[id]
                                    inner join FileReceiveStatuses frs
                                    on f.[Status] = frs.[id]
                                    inner join FileSendStatuses fss
                                    on f.[Status] = fss.[id]
                                    left join ContractingParty cp
                                    on cp.id = case f.IsReceiver when 1 then f.CompanySender else f.CompanyReceiver end
                                    left join Signature s
                                    on s.id = f.id
                                    where f.Deleted = 0
                                    order by f.CreateDate desc";

            List<DocumentModel> docs = new List<DocumentModel>();

            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DocumentModel doc = new DocumentModel();
                            doc.id = (long)reader["id"];
                            doc.FileId = reader["DocId"] as string;
                            doc.DocType = DocDesc.GetTypeEnum(reader["DocType"] as string);
                            doc.Number = reader["SFNumber"] as string;
                            doc.DocDate = Convert.ToDateTime(reader["DocDate"]);
                            doc.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                            doc.SendDate = Convert.ToDateTime(reader["SendDate"]);
                            doc.ReceiveDate = Convert.ToDateTime(reader["ReceiveDate"]);
                            doc.FileName = reader["FileName"] as string;
                            doc.IsSender = Convert.ToInt32(reader["IsReceiver"]) == 0;
                            doc.Status = Convert.ToInt32(reader["Status"]);
                            doc.CompanySender = reader["CompanySender"] as string;
                            doc.CompanyReceiver = reader["CompanyReceiver"] as string;
                            if (doc.IsSender)
                                doc.CompanyReceiverName = reader["ContrName"] as string;
                            else
                                doc.CompanySenderName = reader["ContrName"] as string;
                            doc.CorrectStatusString = reader["CorrectStatus"] as string;
                            doc.StatusDescription = reader["StatusDescription"] as string;
                            doc.IsSignCorrect = Convert.ToInt32(reader["IsSignCorrect"]) == 1;

                            docs.Add(doc);
                        }
                    }
                }
            }
            return docs;
        }
    }
}

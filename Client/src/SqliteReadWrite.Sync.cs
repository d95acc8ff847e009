/*
 * Covers the sync side of the local store: it lists the mailbox for the main form and writes the
 * documents, signatures, contractors, timestamps and signature checks that come from the operator.
 * SetDocInLDB is the central write. Inside one transaction it inserts or updates the Files row,
 * puts that row's id into doc.id, rewrites the Signature row under that id and upserts the
 * contractor. UpdateTimeStamp writes the TimeStamp separately, and ReturnLastTimeStamp later reads
 * it. GetDocumentList joins the same tables back, so the rows written here appear there with
 * status texts and a contractor name.
 */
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
            // DocDate falls back to CreateDate when SFDate is null. The status text comes from the
            // receive table for incoming rows (IsReceiver = 1) and from the send table otherwise.
            // Both tables are inner-joined on Status, and FileCorrectStatus on CorrectStatus, so a
            // Files row without a match in any of the three is left out. The contractor is the
            // sender for incoming rows and the receiver for outgoing ones. Without a
            // ContractingParty row the raw id is shown; with IsIP = 1 the name parts are used,
            // otherwise OrgName. A missing Signature row counts as not correct.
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
                            // DocDate goes through the ifnull fallback, so it is null only when
                            // both SFDate and CreateDate are null.
                            doc.DocDate = Convert.ToDateTime(reader["DocDate"]);
                            doc.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                            doc.SendDate = Convert.ToDateTime(reader["SendDate"]);
                            doc.ReceiveDate = Convert.ToDateTime(reader["ReceiveDate"]);
                            doc.FileName = reader["FileName"] as string;
                            // IsReceiver is stored inverted relative to IsSender: 0 means the user
                            // sent the document.
                            doc.IsSender = Convert.ToInt32(reader["IsReceiver"]) == 0;
                            doc.Status = Convert.ToInt32(reader["Status"]);
                            doc.CompanySender = reader["CompanySender"] as string;
                            doc.CompanyReceiver = reader["CompanyReceiver"] as string;
                            // ContrName holds the other party, so it fills the receiver name for
                            // sent documents and the sender name for received ones.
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

        /// <summary>
        /// Записывает документ с подписью и контрагентом в локальную БД: новый добавляет, имеющийся
        /// (по DocId) обновляет, сохраняя локальные признаки; метка версии пишется отдельно (UpdateTimeStamp)
        /// </summary>
        public void SetDocInLDB(DocumentModel doc)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // All writes below share this transaction. If anything throws before Commit,
                // disposing the transaction rolls it back, so a failure leaves none of the writes
                // applied.
                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {
                    object id;
                    // Whether the document already exists is decided by DocId alone, before
                    // choosing between insert and update.
                    using (SQLiteCommand command = new SQLiteCommand(@"select id from Files where DocId = @DocId", connection, transaction))
                    {
                        command.Parameters.Add("@DocId", DbType.String).Value = doc.FileId;
                        id = command.ExecuteScalar();
                    }

                    // The insert returns last_insert_rowid() and the update runs a select for the
                    // id, so ExecuteScalar gives the row's id either way. The update leaves
                    // DocType, SubType, SFNumber, SFDate, CreateDate, FileName, IsReceiver and
                    // both company ids at their first stored values. ifnull keeps a stored value
                    // when the new one is null, and max(Status, @Status) lets the status only
                    // rise: a stored 3 with an incoming 2 stays 3, while an incoming 4 gives 4.
                    string sql = id == null
                        ? @"insert into Files (DocId, DocType, SubType, SFNumber, SFDate, CreateDate, SendDate, ReceiveDate, FormatVersion,
                                    FileName, SummWithVAR, FileContent, Status, IsReceiver, NeedSecondSign, CompanySender, CompanyReceiver)
                                    values (@DocId, @DocType, @SubType, @SFNumber, @SFDate, @CreateDate, @SendDate, @ReceiveDate, @FormatVersion,
                                    @FileName, @SummWithVAR, @FileContent, @Status, @IsReceiver, @NeedSecondSign, @CompanySender, @CompanyReceiver);
                                    select last_insert_rowid();"
                        : @"update Files set SendDate = @SendDate, ReceiveDate = @ReceiveDate,
                                    FormatVersion = ifnull(@FormatVersion, FormatVersion), FileContent = ifnull(@FileContent, FileContent),
                                    Status = max(Status, @Status), NeedSecondSign = @NeedSecondSign, SummWithVAR = ifnull(@SummWithVAR, SummWithVAR)
                                    where DocId = @DocId;
                                    select id from Files where DocId = @DocId;";
                    using (SQLiteCommand command = new SQLiteCommand(sql, connection, transaction))
                    {
                        SQLiteParameterCollection param = command.Parameters;
                        param.Add("@DocId", DbType.String).Value = doc.FileId;
                        param.Add("@DocType", DbType.String).Value = DocDesc.GetTypeString(doc.DocType);
                        param.Add("@SubType", DbType.Int16).Value = doc.SubType;
                        param.Add("@SFNumber", DbType.String).Value = doc.Number;
                        // DateTime.MinValue means no document date and is stored as NULL, which
                        // GetDocumentList then replaces with CreateDate.
                        param.Add("@SFDate", DbType.DateTime).Value = doc.DocDate == DateTime.MinValue ? (object)DBNull.Value : doc.DocDate;
                        param.Add("@CreateDate", DbType.DateTime).Value = doc.CreateDate;
                        param.Add("@SendDate", DbType.DateTime).Value = doc.SendDate;
                        param.Add("@ReceiveDate", DbType.DateTime).Value = doc.ReceiveDate;
                        param.Add("@FormatVersion", DbType.String).Value = doc.FormatVersion;
                        param.Add("@FileName", DbType.String).Value = doc.FileName;
                        param.Add("@SummWithVAR", DbType.String).Value = doc.SummCostAll;
                        param.Add("@FileContent", DbType.Binary).Value = doc.FileContent;
                        param.Add("@Status", DbType.Int32).Value = doc.Status;
                        param.Add("@IsReceiver", DbType.Int32).Value = doc.IsSender ? 0 : 1;
                        param.Add("@NeedSecondSign", DbType.Int32).Value = doc.NeedSecondSign ? 1 : 0;
                        param.Add("@CompanySender", DbType.String).Value = doc.CompanySender;
                        param.Add("@CompanyReceiver", DbType.String).Value = doc.CompanyReceiver;
                        // doc.id is overwritten with the stored row's id, and the Signature write
                        // below depends on it.
                        doc.id = Convert.ToInt64(command.ExecuteScalar());
                    }

                    // insert or replace deletes and reinserts the row for this id, so the subquery
                    // reads the existing Guid back to keep it through the replace; for a new id
                    // the subquery gives null. Signature and IsSignCorrect always take the new
                    // values, even when the signature is null.
                    using (SQLiteCommand command = new SQLiteCommand(@"insert or replace into Signature (id, Guid, Signature, IsSignCorrect)
                                    values (@id, (select Guid from Signature where id = @id), @Signature, @IsSignCorrect)", connection, transaction))
                    {
                        SQLiteParameterCollection param = command.Parameters;
                        param.Add("@id", DbType.Int64).Value = doc.id;
                        param.Add("@Signature", DbType.Binary).Value = doc.Signature;
                        param.Add("@IsSignCorrect", DbType.Int32).Value = doc.IsSignCorrect ? 1 : 0;
                        command.ExecuteNonQuery();
                    }

                    // The contractor is the receiver for a sent document and the sender for a
                    // received one. If there are no details or CompanyId is empty, no contractor
                    // row is written.
                    OrgModel contr = doc.IsSender ? doc.CompanyReceiverDetails : doc.CompanySenderDetails;
                    if (contr != null && !string.IsNullOrEmpty(contr.CompanyId))
                    {
                        // insert or ignore creates the row only when the id is new, and the update
                        // then overwrites every listed field. Together they form one upsert that
                        // works whether or not the contractor already existed.
                        using (SQLiteCommand command = new SQLiteCommand(@"insert or ignore into ContractingParty (id) values (@id);
                                    update ContractingParty set IsIP = @IsIP, OrgName = @OrgName, FirstName = @FirstName, LastName = @LastName,
                                    SecondName = @SecondName, INN = @INN where id = @id", connection, transaction))
                        {
                            SQLiteParameterCollection param = command.Parameters;
                            param.Add("@id", DbType.String).Value = contr.CompanyId;
                            param.Add("@IsIP", DbType.Int32).Value = contr.IsPersonal ? 1 : 0;
                            param.Add("@OrgName", DbType.String).Value = contr.CompanyName;
                            param.Add("@FirstName", DbType.String).Value = contr.FirstName;
                            param.Add("@LastName", DbType.String).Value = contr.LastName;
                            param.Add("@SecondName", DbType.String).Value = contr.SecondName;
                            param.Add("@INN", DbType.String).Value = contr.INN;
                            command.ExecuteNonQuery();
                        }
                    }
                    // Nothing written above is saved until this Commit.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Отмечает, верна ли подпись документа
        /// </summary>
        public void SetSignCorrect(string docId, bool isSignCorrect)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // The Signature row is found through the Files id for the given DocId. If the
                // document or its Signature row is missing, nothing is updated.
                using (SQLiteCommand command = new SQLiteCommand(@"update Signature set IsSignCorrect = @IsSignCorrect
                                    where id = (select id from Files where DocId = @DocId)", connection))
                {
                    command.Parameters.Add("@IsSignCorrect", DbType.Int32).Value = isSignCorrect ? 1 : 0;
                    command.Parameters.Add("@DocId", DbType.String).Value = docId;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Сохраняет метку версии документа у оператора (по ней ReturnLastTimeStamp дает метку синхронизации)
        /// </summary>
        public void UpdateTimeStamp(string docId, byte[] timeStamp)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // Runs outside SetDocInLDB's transaction, and an unknown DocId updates nothing.
                using (SQLiteCommand command = new SQLiteCommand(@"update Files set TimeStamp = @TimeStamp where DocId = @DocId", connection))
                {
                    command.Parameters.Add("@TimeStamp", DbType.Binary).Value = timeStamp;
                    command.Parameters.Add("@DocId", DbType.String).Value = docId;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Есть ли квитанция с этим идентификатором в локальной БД
        /// </summary>
        public bool IsTicketInLDB(string ticketId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // Matches DocId case-insensitively, and deleted tickets count too because there is
                // no Deleted filter.
                using (SQLiteCommand command = new SQLiteCommand(@"select count(*) from Tickets where DocId = @DocId collate nocase", connection))
                {
                    command.Parameters.Add("@DocId", DbType.String).Value = ticketId;
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
        }
    }
}

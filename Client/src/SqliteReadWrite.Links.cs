using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using Client.Models;
using Client.Enums;
using Ru.TorvaTro.Xml;
using Client.Classes;

namespace Client
{
    public partial class SqliteReadWrite : IData
    {
        /// <summary>
        /// Покажет документы УПД, которые можно привязать к выбранным актам
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        public List<DocumentModel> ShowPotencialLinkedDocs(string docId)
        {
            
            // Both halves of the union pick documents of the invoice type derived from the
            // selected document's type, plus any RAW document. The CASE maps an act or TORG-12 to
            // ON_SFAKT in the first half and ON_SFAKT_AVANS in the second; any other type yields
            // null, so only RAW rows come back. Union also drops rows repeated across the halves,
            // since RAW rows match in both.
            string sql = 
                @"select DocId, DocType, SFNumber, CreateDate, 
                                    SendDate, ReceiveDate, 
                                    fcs.[Description] as [CorrectStatus],
                                    case f.IsReceiver 
                                     when 1 then
                                      frs.[Description]
                                      else  
                                      fss.[Description]  
                                    end as [Status]
                                    from Files f
                                    inner join FileCorrectStatus fcs
                                    on f.[CorrectStatus] = fcs.[id]
                                    inner join FileReceiveStatuses frs
                                    on f.[Status] = frs.[id]
                                    inner join FileSendStatuses fss
                                    on f.[Status] = fss.[id]
                                    where (DocType =
                                    (
                                        select 
                                            case 
                                                when DocType in ('DP_IAKTPRM', 'RAW') then 'ON_SFAKT'
                                                when DocType in ('DP_OTORG12', 'RAW') then 'ON_SFAKT'                        
                                            end
                                    from Files 
                                    where DocId = @DocId
                                    ) 
                                    or DocType = 'RAW')  and Deleted = 0 and isRefused = 0 and 
                                    (CorrectStatus = 0  or CorrectStatus = 2 or CorrectStatus = 5) and Status = 1   
                                union
                                select DocId, DocType, SFNumber, CreateDate, SendDate, ReceiveDate, 
                                fcs.[Description] as [CorrectStatus],
                                case f.IsReceiver 
                                 when 1 then
                                  frs.[Description]
                                  else  
                                  fss.[Description]  
                                end as [Status]
                                from Files f
                                inner join FileCorrectStatus fcs
                                on f.[CorrectStatus] = fcs.[id]
                                inner join FileReceiveStatuses frs
                                on f.[Status] = frs.[id]
                                inner join FileSendStatuses fss
                                on f.[Status] = fss.[id]
                                where (DocType =
                                  (
                                   select 
                                         case 
                                              when DocType in ('DP_IAKTPRM', 'RAW') then 'ON_SFAKT_AVANS'
                                              when DocType in ('DP_OTORG12', 'RAW') then 'ON_SFAKT_AVANS'                        
                                         end
                                  from Files where DocId = @DocId
                                  ) 
                                  or DocType = 'RAW')  and Deleted = 0 and isRefused = 0 and (CorrectStatus = 0  or CorrectStatus = 2 or CorrectStatus = 5) and Status = 1
                                order by CreateDate desc
                                ";

            List<DocumentModel> docs = new List<DocumentModel>();

            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@DocId", System.Data.DbType.String).Value = docId;

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DocumentModel doc = new DocumentModel();
                            doc.FileId = reader["DocId"] as string;
                            doc.DocType = DocDesc.GetTypeEnum((string)reader["DocType"]);
                            doc.Number = reader["SFNumber"] as string;
                            // Convert.ToDateTime is used here while ShowAktTorg12Info casts
                            // directly; a null date column gives DateTime.MinValue here but would
                            // throw on a direct cast.
                            doc.CreateDate = Convert.ToDateTime(reader["CreateDate"]);
                            doc.SendDate = Convert.ToDateTime(reader["SendDate"]);
                            doc.ReceiveDate = Convert.ToDateTime(reader["ReceiveDate"]);
                            doc.CorrectStatusString = reader["CorrectStatus"] as string;
                            doc.StatusDescription = reader["Status"] as string;

                            docs.Add(doc);
                        }                       
                    }
                }
            }
            return docs;  
        }        
               
        public List<DocumentModel> ShowAktTorg12Info()
        {
            // Acts and TORG-12 are looked up by Status 3 through OtherFileStatus, unlike the
            // invoice query, which uses Status 1 with the send and receive status tables.
            string sql =
            @"select DocId, DocType, SFNumber, CreateDate, SendDate, ReceiveDate, 
                                fcs.[Description] as [CorrectStatus], 
                                ofs.[Description] as [OtherStatus]
                                from Files f 
                                inner join OtherFileStatus ofs
                                on f.[Status] = ofs.[id]
                                inner join FileCorrectStatus fcs
                                on f.CorrectStatus = fcs.id 
                                where 
                                (DocType = 
                                'DP_IAKTPRM' or DocType = 'DP_OTORG12') and Deleted = 0 and isRefused = 0 and 
                                (CorrectStatus = 0 or CorrectStatus = 2 or CorrectStatus = 5) and Status = 3                                
                                order by CreateDate desc";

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
                            doc.FileId = reader["DocId"] as string;
                            doc.DocType = DocDesc.GetTypeEnum((string)reader["DocType"]);
                            // Direct casts throw InvalidCastException if SFNumber or a date column
                            // is null in the database.
                            doc.Number = (string)reader["SFNumber"];
                            doc.CreateDate = (DateTime)reader["CreateDate"];
                            doc.SendDate = (DateTime)reader["SendDate"];
                            doc.ReceiveDate = (DateTime)reader["ReceiveDate"];
                            doc.OtherStatusString = reader["OtherStatus"] as string;
                            doc.CorrectStatusString = reader["CorrectStatus"] as string;

                            docs.Add(doc);
                        }
                    }
                }
            }

            return docs;
        }
        
        /// <summary>
        /// Сделать связи документов
        /// </summary>
        /// <param name="parentDoc"></param>
        /// <param name="linkedDocs"></param>
        public void MakeLinkDocs(string parentDoc, string[] linkedDocs)
        {
            if (parentDoc == null)
                throw new ClientException("Передан неверный идентификатор документа");

            if (linkedDocs == null || linkedDocs.Length == 0)
                throw new ClientException("Связываемые документы переданы неверно");           

            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("INSERT INTO LinkedDocs VALUES (@parentDoc, @linkedDoc)", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@parentDoc", System.Data.DbType.String).Value = parentDoc;
                    parameters.Add("@linkedDoc", System.Data.DbType.String);

                    int i = 0;
                    
                    foreach(string linkedDoc in linkedDocs)
                    {
                        // The parameter is filled by index from the array while the loop variable
                        // drives the self-link check, so i must advance on every path, including
                        // the skip, or the two drift apart and the wrong document gets inserted.
                        parameters["@linkedDoc"].Value = linkedDocs[i];
                        // A document passed as its own link is skipped, which keeps a node from
                        // being its own parent and keeps the tree walk from looping on it at once.
                        if (string.Equals(linkedDoc, parentDoc))
                        {
                            i++;
                            continue;
                        }                            

                        // A document that already has a parent anywhere in LinkedDocs is never
                        // linked again, so each document has at most one parent and a second call
                        // with the same arguments inserts nothing.
                        command.CommandText = "select count(PID) from LinkedDocs where LinkedId = @linkedDoc";

                        // если не существует
                        if ((long)command.ExecuteScalar() == 0)
                        {
                            // The command text is switched back because the same command object is
                            // reused for the count query on the next pass; both statements share
                            // the already bound @parentDoc and @linkedDoc values.
                            command.CommandText = "INSERT INTO LinkedDocs VALUES (@parentDoc, @linkedDoc)";
                            command.ExecuteNonQuery();
                        }

                        i++;
                    }
                }
            }
        }
        
        /// <summary>
        /// Возвращает головной элемент
        /// </summary>
        /// <param name="selectedDoc"></param>
        /// <returns></returns>
        private string FindHeapTop(string selectedDoc)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                // задана ли головная нода
                connection.Open();
                // The first query checks whether the parent of the selected document still exists
                // in Files. If it does, only a parent with Status above zero and not refused is
                // followed; otherwise the raw link is followed even though no file row backs it.
                using (SQLiteCommand command = new SQLiteCommand(
                    @"select count(*) from Files where DocId = 
                                    (
                                    select ld.PID 
                                        from LinkedDocs ld
                                    where ld.LinkedID = @lid
                                    )", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@lid", System.Data.DbType.String).Value = selectedDoc;

                    try
                    {
                        long count = (long)command.ExecuteScalar();

                        // если головная нода задана и она действующая, то пройдемся от нее                        
                        if (count > 0)
                        {
                            command.CommandText = @"select ld.PID 
                                            from Files f
                                              inner join LinkedDocs ld
                                              on f.DocId = ld.PID
                                            where ld.LinkedID = @lid
                                              and f.Status > 0 and f.IsRefused = 0";
                        }
                        else
                        {
                            command.CommandText = @"select ld.PID 
                                        from LinkedDocs ld
                                    where ld.LinkedID = @lid";
                        }

                        // ExecuteScalar returns null when the document has no parent, and then the
                        // loop does not run and null is returned, which GetTreeRelDocs takes as
                        // meaning the selected document is itself the top.
                        object pid = command.ExecuteScalar();

                        // The walk climbs one parent per pass until no parent is found, and the
                        // last found id is the top. A cycle in LinkedDocs would make this loop
                        // never end; MakeLinkDocs only prevents direct self-links.
                        while (pid != null)
                        {
                            parameters["@lid"].Value = pid;

                            command.CommandText = @"select count(*) from Files where DocId = 
                                    (
                                    select ld.PID 
                                        from LinkedDocs ld
                                    where ld.LinkedID = @lid
                                    )";

                            count = (long)command.ExecuteScalar();
                            if (count > 0)
                            {
                                command.CommandText = @"select ld.PID 
                                            from Files f
                                              inner join LinkedDocs ld
                                              on f.DocId = ld.PID
                                            where ld.LinkedID = @lid
                                              and f.Status > 0 and f.IsRefused = 0";
                            }
                            else
                            {
                                command.CommandText = @"select ld.PID 
                                        from LinkedDocs ld
                                    where ld.LinkedID = @lid";
                            }

                            object value = command.ExecuteScalar();
                            if (value != null)
                                pid = (string)value;
                            else
                                break;
                        }

                        // When the filtered query finds no valid parent at some level, the climb
                        // stops at the last id reached, so an invalid or refused parent cuts the
                        // chain there.
                        return (string)pid;
                    }
                    catch (FormatException fe)
                    {
                        throw new ClientException(fe.Message);
                    }
                    catch (InvalidCastException ie)
                    {
                        throw new ClientException(ie.Message);
                    }                    
                }                
            }
        }

        private List<string> GetLeaves(string top)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                // Same existence check as in FindHeapTop, but downward: the subquery takes only
                // the first child, so the filtered branch is chosen by whether that one child
                // exists in Files.
                using (SQLiteCommand command = new SQLiteCommand(
                    @"select count(*) from Files where DocId = 
                                    (
                                    select ld.LinkedID 
                                        from LinkedDocs ld
                                    where ld.PID = @lid
                                    )", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@lid", System.Data.DbType.String).Value = top;
                    
                    long count = (long)command.ExecuteScalar();

                    // если головная нода задана и она действующая, то пройдемся от нее                        
                    if (count > 0)
                    {
                        command.CommandText = @"select ld.LinkedID 
                                            from Files f
                                              inner join LinkedDocs ld
                                              on f.DocId = ld.LinkedID
                                            where ld.PID = @lid
                                              and f.Status > 0 and f.IsRefused = 0";
                    }
                    else
                    {
                        command.CommandText = @"select ld.LinkedID 
                                        from LinkedDocs ld
                                    where ld.PID = @lid";
                    }

                
                    using(SQLiteDataReader reader = command.ExecuteReader())
                    {
                        List<string> leaves = new List<string>();
                        while (reader.Read())
                        {
                            // A null LinkedID would throw here on the direct cast.
                            leaves.Add((string)reader["LinkedID"]);
                        }

                        return leaves;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a flat list of parent-to-children entries by first climbing to the top of the
        /// chain and then walking down. An empty or null id gives an empty list without touching
        /// the database.
        /// </summary>
        public List<RelatedDocsModel> GetTreeRelDocs(string selectedDoc)
        {
            List<RelatedDocsModel> docs = new List<Client.Models.RelatedDocsModel>();
            if (string.IsNullOrEmpty(selectedDoc))
                return docs;
            
          
            string topHeap = FindHeapTop(selectedDoc);
            string finalHeap = null;
            if (topHeap == null)
            {
                finalHeap = selectedDoc;
            }
            else
            {
                finalHeap = topHeap;                
            }

            // Every visited node adds an entry, leaves included with an empty RelatedDocs array,
            // since GetLeaves never returns null.
            GetTree(finalHeap, docs);

            return docs;
        }

        private void GetTree(string topHeap, List<Client.Models.RelatedDocsModel> docs)
        {
            List<string> leaves = GetLeaves(topHeap);
            // GetLeaves always returns a list, so this check is always true and recursion ends
            // only when a node has no children; a cycle below the top would recurse until the
            // stack overflows.
            if (leaves != null)
            {
                RelatedDocsModel leaf = new Client.Models.RelatedDocsModel();
                leaf.HeadDocId = topHeap;
                leaf.RelatedDocs = leaves.ToArray();
                docs.Add(leaf);

                foreach (string lf in leaves)
                {
                    GetTree(lf, docs);
                }
            }
        }
        
        public void InsertErrorData(string docId, ErrorType errorType, string comment)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(
                    @"insert into DocErrors (DocId, ErrorType, Comment) 
                                                values (@DocId, @ErrorType, @Comment)", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@DocId", System.Data.DbType.String).Value = docId;
                    parameters.Add("@ErrorType", System.Data.DbType.Int32).Value = (int)errorType;
                    parameters.Add("@Comment", System.Data.DbType.String).Value = comment;

                    command.ExecuteNonQuery();
                }
            }
        }

        public List<ErrorData> GetErrorData(string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("select * from DocErrors where DocId = @DocId", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@DocId", System.Data.DbType.String).Value = docId;

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        List<ErrorData> errorData = new List<Client.Models.ErrorData>();
                        while (reader.Read())
                        {
                            ErrorData data = new Client.Models.ErrorData();
                            data.id = (long)reader["id"];                            
                            data.DocId = (string)reader["DocId"];
                            // The ErrorType column must come back as a 32-bit integer; if the
                            // provider returns it as long, this double cast throws.
                            data.ErrorType = (ErrorType)(int)reader["ErrorType"];
                            data.Comment = reader["Comment"] as string;
                            errorData.Add(data);
                        }

                        return errorData;
                    }
                }
            }
        }
         

        public bool IsDocHasParentId(string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("select count(PID) from LinkedDocs where LinkedId = @DocId", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@DocId", System.Data.DbType.String).Value = docId;

                    // True when the document is a child in any link, whatever the state of its
                    // parent.
                    return (long)command.ExecuteScalar() > 0;
                }
            }
        }

        /// <summary>
        /// Акты с УПД должны отличаться
        /// </summary>
        /// <param name="parentDocId"></param>
        /// <param name="relatedDocId"></param>
        /// <returns></returns>
        public bool IsRightDocsRelated(string parentDocId, string relatedDocId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                // Each side's type is mapped to a group, invoices 1 and acts or TORG-12 2, and the
                // groups are intersected. A count of zero means the two documents fall into
                // different groups and may be linked; an act with an invoice gives 2 and 1, count
                // 0, true. RAW documents and missing ids produce no row, so they always pass.
                using (SQLiteCommand command = new SQLiteCommand(
                    @"select count(DocType)
                                            from
                                            (
                                            select 
                                                case DocType
                                                    when 'ON_SFAKT' then 1
                                                    when 'ON_SFAKT_AVANS' then 1
                                                    when 'DP_IAKTPRM' then 2      
                                                    when 'DP_OTORG12' then 2      
                                                    else 0      
                                                    end as [DocType]
                                            from Files where DocId = @parentDocId and DocType != 'RAW'
                                            intersect
                                            select 
                                                case DocType
                                                    when 'ON_SFAKT' then 1
                                                    when 'ON_SFAKT_AVANS' then 1
                                                    when 'DP_IAKTPRM' then 2      
                                                    when 'DP_OTORG12' then 2       
                                                    else 0      
                                                    end as [DocType]
                                            from Files where DocId = @relatedDocId and DocType != 'RAW'
                                            )", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@parentDocId", System.Data.DbType.String).Value = parentDocId;
                    parameters.Add("@relatedDocId", System.Data.DbType.String).Value = relatedDocId;

                    return (long)command.ExecuteScalar() == 0;
                }
            }
        }

        /// <summary>
        /// Установка признака аннулированного документа
        /// </summary>
        /// <param name="docId"></param>
        /// <param name="isRefused"></param>
        public void SetDocRefused(string docId, bool isRefused)
        {
            // Only the fixed strings 1/0 and 4/0 are formatted into the SQL, so the text carries
            // no caller input. Refusing sets CorrectStatus 4; un-refusing resets it to 0 rather
            // than to any earlier value.
            string sql = string.Format(@"update Files set IsRefused = {0}, CorrectStatus = {1} where DocId = @DocId", 
                isRefused ? "1":"0", isRefused ? "4" : "0");

            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteTransaction transaction = connection.BeginTransaction())
                {

                    using (SQLiteCommand command = new SQLiteCommand(sql, connection, transaction))
                    {
                        SQLiteParameterCollection parameters = command.Parameters;

                        parameters.Add("@DocId", System.Data.DbType.String).Value = docId;
                        // Exactly one row must change; a missing or duplicated DocId throws before
                        // commit and the transaction is rolled back when disposed.
                        if (command.ExecuteNonQuery() != 1)
                        {
                            throw new ClientException("Не удалось отметить документ как аннулированный");
                        }
                        else
                        {
                            // и отметим, как прочитанный
                            if (isRefused)
                            {
                                // The refused flag and the read flag are set in one transaction so
                                // a document is never left refused but unread.
                                command.CommandText = "update Files set Looked = 1 where DocId = @DocId";
                                if (command.ExecuteNonQuery() != 1)
                                {
                                    throw new ClientException("Не удалось отметить документ как прочитанный");
                                }
                            }

                            transaction.Commit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обновить FileContent
        /// </summary>
        /// <param name="fileMass"></param>
        /// <param name="id"></param>
        public void ChangeFileContentMass(byte[] fileMass, long id)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                // Rows with Deleted equal to 2 are excluded, so updating such a row matches
                // nothing and throws below.
                using (SQLiteCommand command = new SQLiteCommand(@"update Files set FileContent = @fileMass where Id = @Id  and Deleted != 2", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;

                    parameters.Add("@fileMass", System.Data.DbType.Binary).Value = fileMass;
                    parameters.Add("@Id", System.Data.DbType.Int64).Value = id;

                    if (command.ExecuteNonQuery() != 1)
                    {
                        throw new ClientException("Не удалось обновить файловый массив документа");
                    }
                }
            }
        }

        public void ChangeCompanyReceiverAndNeed2SignAndDocType(string receiver, bool needSecondSign, short docType, long id)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(@"update Files set CompanyReceiver = @CompanyReceiver, NeedSecondSign = @NeedSecondSign, SubType = @subType where Id = @Id  and Deleted != 2", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;

                    parameters.Add("@CompanyReceiver", System.Data.DbType.String).Value = receiver;
                    parameters.Add("@NeedSecondSign", System.Data.DbType.Int32).Value = needSecondSign ? 1 : 0;
                    // The docType argument is written to the SubType column, not DocType.
                    parameters.Add("@subType", System.Data.DbType.Int16).Value = docType;
                    parameters.Add("@Id", System.Data.DbType.Int64).Value = id;

                    if (command.ExecuteNonQuery() != 1)
                    {
                        throw new ClientException("Не удалось обновить получателя документа");
                    }
                }
            }
        }

        /// <summary>
        /// Свободен ли акт от документов - считаем что нет                                          
        /// </summary>
        /// <param name="parentDocId"></param>
        /// <returns></returns>
        public bool IsAktTorgFree(string parentDocId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                // Counts live invoice-type children (ON_SFAKT, ON_SFAKT_AVANS, ON_SFAKT_AVANS_CH)
                // linked under the act. Zero means the act has none and is reported free.
                using (SQLiteCommand command = new SQLiteCommand(@"select
                                              count(*)
                                          from
                                          (
                                              (select 
                                              case DocType
                                                   when 'ON_SFAKT'
                                                        then 1
                                                   when 'ON_SFAKT_AVANS'
                                                        then 1
                                                   when 'ON_SFAKT_AVANS_CH'
                                                        then 1       
                                                   else 0     
                                              end as d
                                              from Files where DocId in (
                                                  select LinkedID  from LinkedDocs 
                                                  where PID = @pid) and Deleted = 0 and IsRefused = 0)
                                               as t
                                          ) 
                                          where d = 1  ", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@pid", System.Data.DbType.String).Value = parentDocId;

                    return (long)command.ExecuteScalar() == 0;
                }
            }
        }

        /// <summary>
        /// Проверка акта на "подвешивание" - с учетом установления нового связанного документа и документа из которго будет установлена связь
        /// </summary>
        /// <param name="aktDocId"></param>
        /// <param name="relatedDocId"></param>
        /// <returns></returns>
        public bool IsAktTorgFree(string aktDocId, string relatedDocId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(@"select
                                              count(*)
                                          from
                                          (
                                              (select 
                                              case DocType
                                                   when 'ON_SFAKT'
                                                        then 1
                                                   when 'ON_SFAKT_AVANS'
                                                        then 1
                                                   when 'ON_SFAKT_AVANS_CH'
                                                        then 1       
                                                   else 0     
                                              end as d
                                              from Files where DocId in (
                                                  select LinkedID  from LinkedDocs 
                                                  where PID = @pid) and Deleted = 0 and IsRefused = 0)
                                               as t
                                          ) 
                                          where d = 1  ", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    // relatedDocId is not used; the result is the same as the single-argument
                    // overload.
                    parameters.Add("@pid", System.Data.DbType.String).Value = aktDocId;

                    return (long)command.ExecuteScalar() == 0;
                }
            }
        }

        public bool IsAnnulAnswerExists(long id)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(
                    @"select count(*) % 2 from Tickets 
                                        where Deleted = 0 and ParentId = (select DocId from Files where Id = @Id) and (Type = 10 or Type = 15);", connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    // The id is bound as a string while Files.Id is compared as a number; SQLite
                    // type affinity on the column decides whether they match.
                    parameters.Add("@Id", System.Data.DbType.String).Value = id;
                    
                    return (long)command.ExecuteScalar() == 0;
                }
            }
        }
        
        public Dictionary<DocType, bool> GetSettings(out byte[] dover, out bool needDover)
        {
            dover = null;
            needDover = false;

            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("select * from Settings", connection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    Dictionary<DocType, bool> dict = new Dictionary<DocType, bool>();

                    // The Settings table is expected to hold one row. A second row would make
                    // dict.Add throw on the repeated key.
                    while (reader.Read())
                    {
                        // Settings flags are read with an int cast, yet ConsigneeType below is
                        // read as long; if the provider returns these columns as long, this cast
                        // throws.
                        bool isReceiverAkt = ((int)reader["IsReceiverAktFromDS"] == 0 ? false : true);
                        bool isReceiverTorg = ((int)reader["IsReceiverTORG12FromDS"] == 0 ? false : true);

                        dict.Add(DocType.DP_IAKTPRM, isReceiverAkt);
                        dict.Add(DocType.DP_OTORG12, isReceiverTorg);                        

                        dover = reader["Doverennost"] == DBNull.Value ? null : (byte[])reader["Doverennost"];
                        needDover = ((int)reader["NeedDover"] == 0 ? false : true);
                    }

                    return dict;
                }
            }
        }

        /// <summary>
        /// Настройки ПОК (ПРОТОКОЛ ОБРАБОТКИ КОНТРАГЕНТОВ)
        /// </summary>
        /// <returns></returns>
        public POKSettings GetSettings()
        {
            byte[] pokInfoBin = null;
            // With no Settings row the returned object keeps its defaults and the consignee type
            // stays RepresentativeBuyer.
            ConsigneeType csType = ConsigneeType.RepresentativeBuyer;

            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("select * from Settings", connection))
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    POKSettings pokSettings = new Client.Classes.POKSettings();

                    while (reader.Read())
                    {
                        pokInfoBin = reader["PokInfo"] == DBNull.Value ? null : (byte[])reader["PokInfo"];

                        // ConsigneeType comes back from SQLite as a 64-bit integer, so it is
                        // unboxed as long before narrowing to int.
                        int cst = (int)(long)reader["ConsigneeType"];
                        csType = (ConsigneeType)(cst);

                        if (pokInfoBin != null)
                            pokSettings.PokInfo = Util.DeserializeXmlToClass<POKInfo>(pokInfoBin);

                        pokSettings.ConsigneeType = csType;
                    }

                    return pokSettings;
                }
            }
        }

        public void SetSettings(bool isReceiverFromDS, DocType docType)
        {
            // The placeholder is filled with one column assignment chosen by docType; both
            // parameters are bound though only one appears in the final statement, and SQLite
            // ignores the unused one.
            string sql = @"update Settings set {0}";

            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    SQLiteParameterCollection parameters = command.Parameters;
                    parameters.Add("@IsReceiverAktFromDS", System.Data.DbType.Int32).Value = (isReceiverFromDS ? 1 : 0);
                    parameters.Add("@IsReceiverTORG12FromDS", System.Data.DbType.Int32).Value = (isReceiverFromDS ? 1 : 0);
                    if (docType == DocType.DP_IAKTPRM)
                    {
                        sql = string.Format(sql, "IsReceiverAktFromDS = @IsReceiverAktFromDS");
                    }
                    else if (docType == DocType.DP_OTORG12)
                    {
                        sql = string.Format(sql, "IsReceiverTORG12FromDS = @IsReceiverTORG12FromDS");
                    }
                    else
                        throw new ClientException("Не удалось обновить настройки");

                    command.CommandText = sql;
                    // The update has no filter, so it expects exactly one Settings row; zero or
                    // several rows throw.
                    if (command.ExecuteNonQuery() != 1)
                        throw new ClientException("Не удалось обновить настройки");
                }
            }
        }
    }   
}

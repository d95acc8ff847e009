/*
 * Stores and reads invoices, notifications and counterparties in a local SQLite database. Every
 * method that touches the database opens a fresh connection from the class's connectionString
 * field and runs one statement or a fixed sequence of statements. Each `using` block disposes the
 * connection before the method returns, so no connection or transaction is shared between calls.
 * The parent-document lookups validate their arguments and then pass a query text to
 * SqlCommandParentDoc, which binds the same four parameters to whatever SQL it receives.
 * ShowReportResult builds its SQL from the report options, runs it once per selected organization
 * and merges the rows into ReportModel objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using Client.Models;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Класс для работы с локальной БД
    /// </summary>
    public partial class SqliteReadWrite: IData
    {
        /// <summary>
        /// Устанавливает статус корректировки для заданного документа
        /// </summary>
        /// <param name="correctionStatus"></param>
        /// <param name="id"></param>
        public void SetCorrectStatus(CorrectionStatus correctionStatus, long id)
        {
            // The update targets one Files row by its numeric key. Rows with Deleted = 2 are
            // excluded from the match, so they keep their old status.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("update Files set CorrectStatus = @CorrectStatus where id = @id and (Deleted != 2)", connection))
                {
                    // The enum is cast straight to its underlying integer, so the stored number is
                    // whatever value the CorrectionStatus member is declared with.
                    // GetCorrectStatusValue is not used on this path.
                    command.Parameters.Add("@CorrectStatus", DbType.Int32).Value = (int)correctionStatus;
                    command.Parameters.Add("@id", DbType.Int64).Value = id;
                    // Only more than one changed row counts as a failure. Zero rows, from an
                    // unknown id or a row with Deleted = 2, returns silently. The statement has
                    // already run when the exception is thrown, because no transaction wraps it.
                    if (command.ExecuteNonQuery() > 1)
                        //Level 5
                        throw new ClientException("Невозможно обновить статус ");
                }
            }
        }

        /// <summary>
        /// Задает статус запроса бумажного экземпляра документа
        /// </summary>
        /// <param name="paperStatus"></param>
        /// <param name="docId"></param>
        public void SetPaperStatus(PaperStatus paperStatus, string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                // Matches by the text DocId rather than the numeric id and has no Deleted filter.
                // Every row sharing that DocId gets the new value, and the affected-row count is
                // not checked.
                using (SQLiteCommand command = new SQLiteCommand("update Files set AskPaper = @AskPaper where DocId = @docID", connection))
                {
                    // The private overload maps NoPaper to 0 and AskPaperInvoice to 1. Any other
                    // member throws here, before the update is executed.
                    command.Parameters.Add("@AskPaper", DbType.Int32).Value = GetPaperStatus(paperStatus);
                    command.Parameters.Add("@docID", DbType.String).Value = docId;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Возвращает статус запроса бумажного экземпляра документа
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        public PaperStatus GetPaperStatus(string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                // Reads the value that SetPaperStatus writes, for the same DocId key.
                using (SQLiteCommand command = new SQLiteCommand("select AskPaper from Files where DocId = @docID", connection))
                {
                    command.Parameters.Add("@docID", DbType.String).Value = docId;
                    // ExecuteScalar returns the first column of the first matching row. That
                    // object is unboxed to int and then cast to PaperStatus.
                    return (PaperStatus)(int)command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Конвирование enum-а в тип int
        /// </summary>
        /// <param name="correctionStatus"></param>
        /// <returns></returns>
        private int GetCorrectStatusValue(CorrectionStatus correctionStatus)
        {
            // Maps NoCorrection, NotifCorrectionSend and CorrectionDone to 0, 1 and 2. Any other
            // value throws ClientException instead of producing a number.
            switch (correctionStatus)
            {
                case CorrectionStatus.NoCorrection:
                    return 0;
                case CorrectionStatus.NotifCorrectionSend:
                    return 1;
                case CorrectionStatus.CorrectionDone:
                    return 2;
                default:
                    //Level 5
                    throw new ClientException("Передан неверный статус корректировки");
            }
        }

        /// <summary>
        /// Конвирование enum-а в тип int
        /// </summary>
        /// <param name="paperStatus"></param>
        /// <returns></returns>
        private int GetPaperStatus(PaperStatus paperStatus)
        {
            // Turns the two supported paper-request states into the integers stored in
            // Files.AskPaper: NoPaper becomes 0 and AskPaperInvoice becomes 1. Every other value
            // throws.
            switch (paperStatus)
            {
                case PaperStatus.NoPaper:
                    return 0;
                case PaperStatus.AskPaperInvoice:
                    return 1;
                default:
                    //Level 5
                    throw new ClientException("Неверный параметр типа запроса бумажного экземпляра документа");
            }
        }

        /// <summary>
        /// Возвращает версию формата для заданного документа
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        public string GetFormatVersion(string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Reads the format version from the Files table; GetTicketFormatVersion reads the
                // same column from Tickets.
                using (SQLiteCommand command = new SQLiteCommand("select FormatVersion from Files where DocId = @docID", connection))
                {
                    command.Parameters.Add("@docID", DbType.String).Value = docId;
                    // The `as string` cast returns null instead of throwing when no row matches,
                    // when the column is NULL, or when the stored value is not text.
                    return command.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// Получает версию формата для заданного документа
        /// </summary>
        /// <param name="docId">Идентификатор документа</param>
        /// <returns>Версия формата</returns>
        public string GetTicketFormatVersion(string docId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Same lookup as GetFormatVersion, but it searches notification rows in Tickets by
                // their DocId.
                using (SQLiteCommand command = new SQLiteCommand("select FormatVersion from Tickets where DocId = @docID", connection))
                {
                    command.Parameters.Add("@docID", DbType.String).Value = docId;
                    return command.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// По ИНН возвращает все организации
        /// </summary>
        /// <param name="INN"></param>
        /// <returns></returns>
        public List<OrgModel> GetOrgNameByINN(string INN, string orgName)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Builds the display name in SQL. When IsIP = 1 it joins LastName, FirstName and
                // SecondName with spaces; otherwise it returns OrgName. In SQLite, `||` with a
                // NULL operand yields NULL. For example, an IsIP row with no SecondName produces a
                // NULL name, not a shorter one. The name filter passes if any of the four name
                // columns matches the pattern.
                using (SQLiteCommand command = new SQLiteCommand(@"select case when IsIP = 1
                                    then
                                        LastName || ' ' || FirstName || ' ' || SecondName
                                    else
                                        OrgName
                                    end as [OrgName]
                                    from ContractingParty where INN LIKE @INN and 
                                        ((upper(OrgName) LIKE @OrgName) or (upper(FirstName) LIKE @OrgName) or 
                                        (upper(LastName) LIKE @OrgName) or (upper(SecondName) LIKE @OrgName))", connection))
                {
                    // The INN is wrapped in wildcards, so this is a substring match: "77" matches
                    // any INN containing 77. A null INN concatenates to "%%", which matches every
                    // row whose INN is not NULL.
                    command.Parameters.Add("@INN", DbType.String).Value = "%" + INN + "%";
                    // The search text is upper-cased only when it is non-empty, to compare against
                    // the upper() columns. A null or empty orgName gives "%%", which drops only
                    // rows where all four name columns are NULL.
                    command.Parameters.Add("@OrgName", DbType.String).Value = "%" + (!String.IsNullOrEmpty(orgName) ? orgName.ToUpper() : orgName) + "%";
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        List<OrgModel> rowsToReturn = new List<OrgModel>();
                        while (reader.Read())
                        {
                            var row = new OrgModel();
                            // CompanyName is the only field filled. A NULL display name (see the
                            // concatenation rule above) arrives as DBNull and becomes null through
                            // the `as` cast.
                            row.CompanyName = reader["OrgName"] as string;
                            rowsToReturn.Add(row);
                        }
                        return rowsToReturn;
                    }
                }
            }
        }

        /// <summary>
        /// по входящим параметрам возвращает id родительского документа (документ КОРСЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <param name="correctNumber"></param>
        /// <param name="correctParentDocNumber"></param>
        /// <returns></returns>
        public long GetParentDocTo_KOR_CH_SF_CH(string sfNumber, DateTime sfDate, string correctNumber, string correctParentDocNumber)
        {
            // All three identifying values are required. correctParentDocNumber is not checked and
            // goes straight into the equality filter.
            if (string.IsNullOrEmpty(sfNumber))
                //Level 5
                throw new ClientException("Не указан номер документа");
            if (string.IsNullOrEmpty(correctNumber))
                //Level 5
                throw new ClientException("Не указан номер исправления");
            if (sfDate == default(DateTime))
                //Level 5
                throw new ClientException("Не указана дата документа");

            // First counts the earlier corrections of the same invoice, meaning rows whose
            // CorrectNumber, read as an integer, is below the requested one. If there are none, it
            // returns the original row, where CorrectNumber is NULL. Otherwise it returns the
            // highest lower correction. Example: correctNumber "3" with stored rows NULL, "1" and
            // "2" gives a count of 2 and returns the id of "2". With correctNumber "1" and only
            // the NULL row, the count is 0 and the original's id is returned. Because the filter
            // uses `= @CorrectParentDocNumber`, a null argument never matches.
            return SqlCommandParentDoc(sfNumber, sfDate, correctNumber, correctParentDocNumber, @"select
                                        case      
                                                (select count(*) from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int) and CorrectParentDocNumber = @CorrectParentDocNumber)                
                                        when 0 then (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate 
                                             and CorrectNumber is null and CorrectParentDocNumber = @CorrectParentDocNumber)
                                        else (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int)  and CorrectParentDocNumber = @CorrectParentDocNumber
                                                   order by (CAST(CorrectNumber as int)) desc limit 1)
                                        end as [ParentDocId]; ");
        }

        /// <summary>
        /// по входящим параметрам возвращает id родительского документа (документ КОРСЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <param name="correctNumber"></param>
        /// <returns></returns>
        public long GetParentDocTo_KOR_CH(string sfNumber, DateTime sfDate, string correctNumber)
        {
            if (string.IsNullOrEmpty(sfNumber))
                //Level 5
                throw new ClientException("Не указан номер документа");
            if (string.IsNullOrEmpty(correctNumber))
                //Level 5
                throw new ClientException("Не указан номер исправления");
            if (sfDate == default(DateTime))
                //Level 5
                throw new ClientException("Не указана дата документа");

            // Same selection as the variant above, but only among rows whose
            // CorrectParentDocNumber IS NULL. The null passed for that parameter is not referenced
            // by this query text.
            return SqlCommandParentDoc(sfNumber, sfDate, correctNumber, null, @"select
                                        case      
                                                (select count(*) from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int) and CorrectParentDocNumber is null)                
                                        when 0 then (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate 
                                             and CorrectNumber is null and CorrectParentDocNumber is null)
                                        else (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int)  and CorrectParentDocNumber is null
                                                   order by (CAST(CorrectNumber as int)) desc limit 1)
                                        end as [ParentDocId]; ");
        }

        /// <summary>
        /// По входящим параметрам возвращает id родительского документа (документ СЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <param name="correctNumber"></param>
        /// <returns></returns>
        public long GetParentDocTo_KOR_SF_CH(string sfNumber, DateTime sfDate, string correctNumber)
        {
            if (string.IsNullOrEmpty(sfNumber))
                //Level 5
                throw new ClientException("Не указан номер документа");
            if (string.IsNullOrEmpty(correctNumber))
                //Level 5
                throw new ClientException("Не указан номер исправления");
            if (sfDate == default(DateTime))
                //Level 5
                throw new ClientException("Не указана дата документа");

            // Picks the row whose CorrectNumber equals the given text exactly. This is a text
            // comparison, so "02" and "2" are different values, unlike the integer casts in the
            // other lookups. If several rows match, ExecuteScalar takes the first one returned.
            return SqlCommandParentDoc(sfNumber, sfDate, correctNumber, null, @"select id from Files where SFNumber = @SFNumber and SFDate = @SFDate and CorrectNumber = @CorrectNumber");
        }

        /// <summary>
        /// По входящим параметрам возвращает id родительского документа (документ КОРСЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <returns></returns>
        public long GetParentDocToKOR(string sfNumber, DateTime sfDate)
        {
            if (string.IsNullOrEmpty(sfNumber))
                //Level 5
                throw new ClientException("Не указан номер документа");
            if (sfDate == default(DateTime))
                //Level 5
                throw new ClientException("Не указана дата документа");

            // Only an original invoice qualifies: CorrectNumber, CorrectParentDocNumber and
            // ParentDocNumber must all be NULL. Both correction arguments are passed as null
            // because this query does not use them.
            return SqlCommandParentDoc(sfNumber, sfDate, null, null, @"select id from Files where SFNumber = @SFNumber and SFDate = @SFDate and CorrectNumber is null and CorrectParentDocNumber is null and ParentDocNumber is null");
        }

        /// <summary>
        /// По входящим параметрам возвращает id родительского документа (документ КОРСЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <param name="correctNumber"></param>
        /// <returns></returns>
        public long GetParentDocToSK_CH(string sfNumber, DateTime sfDate, string correctNumber)
        {
            if (string.IsNullOrEmpty(sfNumber))
                //Level 5
                throw new ClientException("Не указан номер документа");
            if (string.IsNullOrEmpty(correctNumber))
                //Level 5
                throw new ClientException("Не указан номер исправления");
            if (sfDate == default(DateTime))
                //Level 5
                throw new ClientException("Не указана дата документа");

            // Uses the same "highest lower correction, else original" rule as the KOR_CH lookups,
            // but without any CorrectParentDocNumber condition. Rows from every correction branch
            // of the invoice are therefore candidates.
            return SqlCommandParentDoc(sfNumber, sfDate, correctNumber, null, @"select
                                        case      
                                                (select count(*) from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int))                
                                        when 0 then (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate 
                                             and CorrectNumber is null)
                                        else (select id from Files where SFNumber = @SFNumber and SFDate=@SFDate
                                                and CAST(CorrectNumber as int) < cast(@CorrectNumber as int)
                                                   order by (CAST(CorrectNumber as int)) desc limit 1)
                                        end as [ParentDocId];");
        }

        /// <summary>
        /// Получает дату последнего исправительного документа в транзите
        /// </summary>
        /// <param name="utochDocId"></param>
        /// <returns></returns>
        public DateTime GetDateAnyCorrectDoc(string utochDocId)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                // Follows a chain of keys. The non-deleted ticket with the given DocId supplies a
                // ParentId. That value is matched against Files.DocId to get the document's
                // numeric id. Files whose ParentId equals that id are then ordered by CreateDate,
                // newest first. The ticket's ParentId holds a DocId, while Files.ParentId is
                // compared with the numeric id.
                using (SQLiteCommand command = new SQLiteCommand(@"select CreateDate from Files where ParentId = 
                (select id from Files where DocId = 
                (select ParentId from Tickets where DocId = @UtochDocId and Deleted = 0)) order by CreateDate desc limit 1", connection))
                {
                    command.Parameters.Add("@UtochDocId", DbType.String).Value = utochDocId;
                    object result = command.ExecuteScalar();
                    // Returns default(DateTime), which is DateTime.MinValue, when any step of the
                    // chain finds nothing or the provider does not return the value as a DateTime.
                    // Callers can compare the result with default to detect "no date".
                    if (result == null || !(result is DateTime))
                        return default(DateTime);
                    return (DateTime)result;
                }
            }
        }

        /// <summary>
        /// по входящим параметрам возвращает id родительского документа (документ КОРСЧФ)
        /// </summary>
        /// <param name="sfNumber"></param>
        /// <param name="sfDate"></param>
        /// <param name="correctNumber"></param>
        /// <returns></returns>
        private long SqlCommandParentDoc(string sfNumber, DateTime sfDate, string correctNumber, string correctParentDocNumber, string sqlQuery)
        {
            // Shared executor for all parent-document lookups. It binds the same four parameters
            // for every query text, and callers pass null for values their SQL does not use. It
            // returns a Files id, or 0 when nothing qualifies.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand(sqlQuery, connection))
                {
                    command.Parameters.Add("@CorrectNumber", DbType.String).Value = correctNumber;
                    command.Parameters.Add("@SFNumber", DbType.String).Value = sfNumber;
                    // The invoice date is bound as a DateTime, so `SFDate = @SFDate` in the
                    // callers' SQL compares against this bound value.
                    command.Parameters.Add("@SFDate", DbType.DateTime).Value = sfDate;
                    command.Parameters.Add("@CorrectParentDocNumber", DbType.String).Value = correctParentDocNumber;
                    object result = command.ExecuteScalar();
                    // 0 is the "not found" answer for every parent lookup. It covers no row, and
                    // also a NULL from the CASE queries, for example when the count is 0 and no
                    // uncorrected original exists. Any scalar that is not a long is treated the
                    // same way.
                    if (result == null || !(result is long))
                    {
                        return 0;
                    }
                    return (long)command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Выставляет для заданного документа признак того, что для него уже получено внутреннее транзитное уведомление
        /// </summary>
        /// <param name="docId">Идентификатор документа</param>
        /// <param name="now"></param>
        public void SetDocInternalTransacted(string docId, DateTime? now)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                // Sets the flag and the date together on every row with this DocId, except rows
                // with Deleted = 2. In this overload the date is nullable.
                using (SQLiteCommand command = new SQLiteCommand("update Files set IsInternalTransaction = 1, DateInternalTrans = @dateNow where DocId = @DocId  and Deleted != 2", connection))
                {
                    command.Parameters.Add("@DocId", DbType.String).Value = docId;
                    command.Parameters.Add("@dateNow", DbType.DateTime).Value = now;
                    command.ExecuteNonQuery();
                }
            }
        }

        //старый метод, нужен только для обратной совместимости
        public void SetDocInternalTransacted(long id, DateTime now)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();

                using (SQLiteCommand command = new SQLiteCommand("update Files set IsInternalTransaction = 1, DateInternalTrans = @dateNow where id = @id  and Deleted != 2", connection))
                {
                    command.Parameters.Add("@id", DbType.Int64).Value = id;
                    command.Parameters.Add("@dateNow", DbType.DateTime).Value = now;
                    command.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Формирует отчет на основании входящих данных
        /// </summary>
        /// <param name="report"></param>
        public List<ReportModel> ShowReportResult(Report report)
        {
            // Each selected document type adds one WHEN branch to the CASE that labels the type
            // column, and an unselected type adds an empty string. ON_KORSFAKT and
            // ON_KORSFAKT_WITH_SF_CH map to the same label, and so do the two KORSFAKT_CHANGE
            // types. Once they merge into one report they cannot be told apart.
            string ins = report.DocType.Contains(DocType.ON_SFAKT) ? " when 'ON_SFAKT' then 'Счет-фактура'" : "";
            string ins1 = report.DocType.Contains(DocType.ON_SFAKT_CHANGE) ? " when 'ON_SFAKT_CHANGE' then 'Исправительный счет-фактура'" : "";
            string ins2 = report.DocType.Contains(DocType.ON_KORSFAKT) ? " when 'ON_KORSFAKT' then 'Корректировочный счет-фактура'" : "";
            string ins3 = report.DocType.Contains(DocType.ON_KORSFAKT_WITH_SF_CH) ? " when 'ON_KORSFAKT_WITH_SF_CH' then 'Корректировочный счет-фактура'" : "";
            string ins4 = report.DocType.Contains(DocType.ON_KORSFAKT_CHANGE) ? " when 'ON_KORSFAKT_CHANGE' then 'Исправительно-корректировочный счет-фактура'" : "";
            string ins5 = report.DocType.Contains(DocType.ON_KORSFAKT_CHANGE_WITH_SF_CH) ? " when 'ON_KORSFAKT_CHANGE_WITH_SF_CH' then 'Исправительно-корректировочный счет-фактура'" : "";
            string ins6 = report.DocType.Contains(DocType.DP_IAKTPRM) ? " when 'DP_IAKTPRM' then 'Акт (титул исполнителя)'" : "";
            string ins7 = report.DocType.Contains(DocType.DP_OTORG12) ? " when 'DP_OTORG12' then 'ТОРГ12 (титул продавца)'" : "";
            string ins8 = report.DocType.Contains(DocType.RAW) ? " when 'RAW' then 'Остальные документы'" : "";

            // The branches are joined into the text that fills placeholder {0} inside the CASE.
            // Empty entries only add blank lines, which SQL ignores.
            StringBuilder sb1 = new StringBuilder();
            sb1.AppendLine(ins);
            sb1.AppendLine(ins1);
            sb1.AppendLine(ins2);
            sb1.AppendLine(ins3);
            sb1.AppendLine(ins4);
            sb1.AppendLine(ins5);
            sb1.AppendLine(ins6);
            sb1.AppendLine(ins7);
            sb1.AppendLine(ins8);

            // Each unselected type becomes an exclusion filter in placeholder {1}. Example: if
            // only ON_SFAKT is selected, the other eight types are excluded. Rows whose DocType is
            // outside these nine, such as 'NONE', still pass. 'NONE' is labelled 'none', and any
            // other unlisted type gets a NULL label because the ELSE branch is commented out in
            // the SQL.
            StringBuilder sb2 = new StringBuilder();
            sb2.AppendLine(string.IsNullOrEmpty(ins) ? " and DocType != 'ON_SFAKT'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins1) ? " and DocType != 'ON_SFAKT_CHANGE'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins2) ? " and DocType != 'ON_KORSFAKT'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins3) ? " and DocType != 'ON_KORSFAKT_WITH_SF_CH'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins4) ? " and DocType != 'ON_KORSFAKT_CHANGE'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins5) ? " and DocType != 'ON_KORSFAKT_CHANGE_WITH_SF_CH'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins6) ? " and DocType != 'DP_IAKTPRM'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins7) ? " and DocType != 'DP_OTORG12'" : "");
            sb2.AppendLine(string.IsNullOrEmpty(ins8) ? " and DocType != 'RAW'" : "");

            // The column chosen here fills {2}. It drives the year, the quarter and the date-range
            // filter, so ReceiveDate, for example, groups and filters by receive date instead of
            // invoice date.
            string type = GetTypeDate(report.ReportDateType);

            // When annulled documents are not requested, rows with CorrectStatus 3 or 4 are
            // filtered out through placeholder {3}. Otherwise nothing is added.
            string ann = report.NeedAnnulir ? "" : "and f.CorrectStatus != 4 and f.CorrectStatus != 3"; 

            // Incoming documents are rows with IsReceiver = 1, joined to the counterparty through
            // CompanySender. The quarter comes from the month of the chosen date; month 05, for
            // example, falls in the 4–6 range and gives the second quarter. The range check
            // compares Unix seconds from strftime('%s') with BETWEEN, so both ends are inclusive.
            // The inner join to FileCorrectStatus drops files whose CorrectStatus has no matching
            // row. The WHERE on cp.id makes the left join act like an inner join.
            string selectReportInbox = string.Format(@"select
                                           cp.OrgName as [Название компании],    
                                           'Входящие от контрагента' as [Направление документа],
                                           case DocType
                                                when 'NONE' then 'none'       
                                               {0}        
                                                --else DocType            
                                           end as [Тип документа],
                                           strftime('%Y',{2}) as [Год],       
                                           case 
                                                when ((cast(strftime('%m',{2}) as int) >= 1) and (cast(strftime('%m',{2}) as int) <= 3))
                                                     then '1 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 4) and (cast(strftime('%m',{2}) as int) <= 6))
                                                     then '2 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 7) and (cast(strftime('%m',{2}) as int) <= 9))
                                                     then '3 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 10) and (cast(strftime('%m',{2}) as int) <= 12))
                                                     then '4 квартал'       
                                           end as [Квартал],        
                                           FileName as [Документы],
                                           SummWithVAR as [Сумма],
                                           SFDate as [Дата создания],
                                           fcs.Description as [ДопСтатус]
                                    from Files f 
                                           inner join
                                              FileCorrectStatus fcs
                                           on f.CorrectStatus = fcs.id
                                         left outer join 
                                              ContractingParty cp          
                                         on f.CompanySender = cp.[id]
                                    where (cp.[id] = @OrgId) and IsReceiver = 1 and Status > 0 and
                                          (strftime('%s', {2}) between strftime('%s', @DateSince) and strftime('%s', @DateUntil)) {1} {3}", sb1, sb2, type, ann);

            // Mirrors the inbox query with three differences: it uses IsReceiver = 0, joins
            // through CompanyReceiver and has its own direction label. Both selects produce
            // identical column aliases so they can be combined.
            string selectReportOutbox = string.Format(@"select
                                           cp.OrgName as [Название компании],    
                                           'Отправленные контрагенту' as [Направление документа],
                                           case DocType
                                                when 'NONE' then 'none'       
                                                {0}        
                                                --else DocType            
                                           end as [Тип документа],       
                                           strftime('%Y',{2}) as [Год],       
                                           case 
                                                when ((cast(strftime('%m',{2}) as int) >= 1) and (cast(strftime('%m',{2}) as int) <= 3))
                                                     then '1 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 4) and (cast(strftime('%m',{2}) as int) <= 6))
                                                     then '2 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 7) and (cast(strftime('%m',{2}) as int) <= 9))
                                                     then '3 квартал'
                                                when ((cast(strftime('%m',{2}) as int) >= 10) and (cast(strftime('%m',{2}) as int) <= 12))
                                                     then '4 квартал'       
                                           end as [Квартал],        
                                           FileName as [Документы],
                                           SummWithVAR as [Сумма],
                                           SFDate as [Дата создания],
                                           fcs.Description as [ДопСтатус]
                                    from Files f 
                                           inner join
                                              FileCorrectStatus fcs
                                           on f.CorrectStatus = fcs.id
                                         left outer join 
                                              ContractingParty cp          
                                         on f.CompanyReceiver = cp.[id]
                                    where (cp.[id] = @OrgId) and IsReceiver = 0 and Status > 0 and
                                          (strftime('%s', {2}) between strftime('%s', @DateSince) and strftime('%s', @DateUntil)) {1} {3}", sb1, sb2, type, ann);

            // UNION, rather than UNION ALL, removes rows that are identical across both parts.
            // When only one direction is requested, the other part and the union keyword are null,
            // which string concatenation treats as empty. The query is then just that one select.
            string union = (report.NeedInbox && report.NeedOutbox) ? " union " : null;
            string query = (report.NeedInbox ? selectReportInbox : null) + union + (report.NeedOutbox ? selectReportOutbox : null);

            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(query, connection))
                {
                    DataTable dtReport = new DataTable();
                    List<ReportModel> rowsToReturn = new List<ReportModel>();
                    // The same command text runs once per selected organization. The dictionary
                    // key is the value compared with ContractingParty.id, and the value is not
                    // read in this method.
                    foreach (KeyValuePair<string, string> item in report.OrgName)
                    {
                        command.Parameters.Add("@OrgId", DbType.String).Value = item.Key;
                        command.Parameters.Add("@DateSince", DbType.DateTime).Value = report.SinceDate;
                        command.Parameters.Add("@DateUntil", DbType.DateTime).Value = report.UntilDate;

                        // A null table from ReturnDataTable skips this organization without
                        // affecting rows already collected.
                        DataTable dtTempReport = ReturnDataTable(command);
                        if (dtTempReport == null)
                            continue;
                        // While the accumulated table has no rows, it is simply replaced by the
                        // latest result, which also supplies the column schema. Later results are
                        // copied row by row with ImportRow. The MoveNext call before the loop
                        // positions the enumerator on the first row, and each iteration imports
                        // the current row and then advances.
                        if (dtReport.Rows.Count > 0)
                        {
                            IEnumerator tempReportEnumerator = dtTempReport.Rows.GetEnumerator();
                            tempReportEnumerator.MoveNext();
                            for (int i = 0; i < dtTempReport.Rows.Count; i++)
                            {
                                dtReport.ImportRow((System.Data.DataRow)tempReportEnumerator.Current);
                                tempReportEnumerator.MoveNext();
                            }
                        }
                        else
                            dtReport = dtTempReport;
                    }

                    // Reads columns by the Russian aliases defined in the two selects, so renaming
                    // an alias in the SQL must be mirrored here. The `as string` casts give null
                    // for NULL or non-text values. For example, a numeric SummWithVAR arrives as
                    // null in Summ.
                    for (int i = 0; i < dtReport.Rows.Count; i++)
                    {
                        ReportModel row = new ReportModel();
                        row.CompanyName = dtReport.Rows[i]["Название компании"] as string;
                        row.DocDirection = dtReport.Rows[i]["Направление документа"] as string;
                        row.Year = dtReport.Rows[i]["Год"] as string;
                        row.Quarter = dtReport.Rows[i]["Квартал"] as string;
                        row.DocType = dtReport.Rows[i]["Тип документа"] as string;
                        row.FileName = dtReport.Rows[i]["Документы"] as string;
                        // The date goes through Convert.ToDateTime, which accepts a DateTime or a
                        // parsable string. A NULL value (DBNull) makes it throw instead of
                        // yielding a default date.
                        row.DocDate = Convert.ToDateTime(dtReport.Rows[i]["Дата создания"]);
                        row.Summ = dtReport.Rows[i]["Сумма"] as string;
                        row.ExtStatus = dtReport.Rows[i]["ДопСтатус"] as string;
                        rowsToReturn.Add(row);
                    }
                    return rowsToReturn;
                    
                }
            }

        }

        /// <summary>
        /// Получает из перечисляемого ReportDateType в string
        /// </summary>
        /// <param name="reportDateType"></param>
        /// <returns></returns>
        private string GetTypeDate(ReportDateType reportDateType)
        {
            // Returns the Files column name that is inserted directly into the report SQL. Only
            // these three fixed names can be produced; any other value throws before a query is
            // built.
            switch (reportDateType)
            {
                case ReportDateType.CreateDate:
                    return "SFDate";
                case ReportDateType.ReceiveDate:
                    return "ReceiveDate";
                case ReportDateType.SendDate:
                    return "SendDate";
                default:
                    //Level 5
                    throw new ClientException("Передан неверный тип даты");
            }
        }

        /// <summary>
        /// Проверяем наличие ДП_ПОЛУЧ для документа
        /// </summary>
        public bool CheckDP_POL(long id)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Counts non-deleted tickets of Type 1 whose ParentId equals the document's DocId.
                // If the id does not exist, the subquery gives NULL, the equality is never true,
                // the count is 0 and the result is false.
                using (SQLiteCommand command = new SQLiteCommand("select count(*) from Tickets where (Type = 1) and Deleted = 0 and (ParentId = (select DocId from Files where id = @id))", connection))
                {
                    command.Parameters.Add("@id", DbType.Int64).Value = id;
                    // SQLite's count(*) comes back as a 64-bit integer, so the scalar is unboxed
                    // to long before the comparison.
                    return (long)command.ExecuteScalar() > 0;
                }
            }
        }

        /// <summary>
        /// Проверяем наличие заданного извещения для документа
        /// </summary>
        public bool CheckTicketExists(AllTicketsTypes type, long id)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // Generalizes the check above to any ticket type. The enum is cast to its integer
                // value and bound as Int64. The rules for an unknown id and for deleted tickets
                // are the same as in CheckDP_POL.
                using (SQLiteCommand command = new SQLiteCommand("select count(*) from Tickets where (Type = @Type) and Deleted = 0 and (ParentId = (select DocId from Files where id = @id))", connection))
                {
                    command.Parameters.Add("@id", DbType.Int64).Value = id;
                    command.Parameters.Add("@Type", DbType.Int64).Value = (int)type;
                    return (long)command.ExecuteScalar() > 0;
                }
            }
        }

        /// <summary>
        /// Очищаем локальную базу данных из контекстного меню
        /// </summary>
        /// <param name="deleteFiles"></param>
        /// <param name="deleteContr"></param>
        /// <param name="deleteUserPost"></param>
        /// <param name="deleteSettings"></param>
        public void ClearLocalDatabase(bool deleteFiles, bool deleteContr, bool deleteUserPost, bool deleteSettings)
        {
            // Statements are collected in a fixed order and run in that order. The document group
            // clears Files together with its tickets, signatures, send queue, errors and links.
            List<string> commandsDelete = new List<string>();
            if (deleteFiles)
            {
                commandsDelete.Add("delete from Files;");
                commandsDelete.Add("delete from Tickets;");
                commandsDelete.Add("delete from Signature;");
                commandsDelete.Add("delete from QueueSendDocs;");
                commandsDelete.Add("delete from DocErrors");
                commandsDelete.Add("delete from LinkedDocs");
            }
            if (deleteContr)
            {
                commandsDelete.Add("delete from ContractingParty;");
            }
            if (deleteUserPost)
            {
                commandsDelete.Add("delete from UserPost;");
            }
            if (deleteSettings)
            {
                // Settings rows are not deleted. Only the receive flags and the power-of-attorney
                // fields are reset, and all other settings columns keep their values.
                commandsDelete.Add("update Settings set IsReceiverAktFromDS = 0, IsReceiverTORG12FromDS = 0, Doverennost = NULL, NeedDover = 0;");
            }

            // All statements run on one connection without an explicit transaction. An exception
            // partway through leaves the earlier deletions in place. When every flag is false, the
            // connection opens and closes without running anything.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                // One command object is reused and only its text is swapped for each statement.
                // None of the statements take parameters.
                using (SQLiteCommand command = new SQLiteCommand("", connection))
                {
                    foreach (string item in commandsDelete)
                    {
                        command.CommandText = item;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}

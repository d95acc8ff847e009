/*
 * Holds the setup of the per-user local SQLite store and its single-purpose reads and writes.
 * Login and then Initialize build the connection string, and each method that talks to the
 * database opens and disposes its own connection with it. In Files, the Deleted column marks
 * state: queries here treat 0 as current, and ArchivTransact sets 2 for archived rows. Tickets and
 * UserPost messages are looked up by string ids, and ContractingParty holds the contractor names
 * and INN that GetOrgsInfo lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Client.Models;

namespace Client
{
    public partial class SqliteReadWrite : IData
    {
        /// <summary>
        /// Written only through the Login setter. It must be set before Initialize because it
        /// becomes part of the database file name.
        /// </summary>
        private string login = null;

        /// <summary>
        /// Логин, для которого открывается БД invoice2-{login}.sqlite
        /// </summary>
        public string Login
        {
            set { this.login = value; }
        }

        /// <summary>
        /// Задает строку подключения к БД пользователя в папке dbPath
        /// </summary>
        public void Initialize(string dbPath)
        {
            var dbFileName = Path.Combine(dbPath, string.Format("invoice2-{0}.sqlite", this.login)).Replace('\\', Path.DirectorySeparatorChar);
            // Only the connection string is built here; no file is opened, so any problem with the
            // path shows up at the first conn.Open.
            this.connectionString = new SQLiteConnectionStringBuilder { DataSource = dbFileName }.ConnectionString;
        }

        /// <summary>
        /// Устанавливает статус документа
        /// </summary>
        public void UpdateDocStatus(int status, string docId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Archived rows (Deleted = 2) keep their status. An unknown DocId updates nothing
                // and raises no error.
                using (var cmd = new SQLiteCommand(@"update Files set Status = @Status where DocId = @DocId and Deleted != 2", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@Status", DbType.Int32).Value = status;
                    param.Add("@DocId", DbType.String).Value = docId;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Последняя метка версии (rowversion) загруженных документов; null - документов нет
        /// </summary>
        public byte[] ReturnLastTimeStamp()
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // TimeStamp blobs are compared byte by byte, so the row returned is the one whose
                // bytes sort highest. Rows without a stamp are ignored, and when there is no row
                // ExecuteScalar gives null, which the as cast passes on.
                using (var cmd = new SQLiteCommand(@"select TimeStamp from Files where TimeStamp is not null order by TimeStamp desc limit 1", conn))
                {
                    return cmd.ExecuteScalar() as byte[];
                }
            }
        }

        /// <summary>
        /// Переносит в архив документы, проведенные внутренним транзитом раньше заданной даты
        /// </summary>
        /// <returns>Число перенесенных документов</returns>
        public int ArchivTransact(DateTime period)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Only current rows (Deleted = 0) that are flagged as internal transactions and
                // dated strictly before period move to 2. Example: a period at midnight leaves a
                // document dated exactly at that midnight in place. The returned count is
                // ExecuteNonQuery's number of affected rows.
                using (var cmd = new SQLiteCommand(@"update Files set Deleted = 2 where IsInternalTransaction = 1 and DateInternalTrans < @Period and Deleted = 0", conn))
                {
                    cmd.Parameters.Add("@Period", DbType.DateTime).Value = period;
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Отмечает сообщение пользователю как прочитанное
        /// </summary>
        public void SetNotifReaded(string id)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Sets a flag on an existing UserPost row; if AddNotif has not stored the id,
                // nothing changes.
                using (var cmd = new SQLiteCommand(@"update UserPost set NotShowAgain = 1 where id = @id", conn))
                {
                    cmd.Parameters.Add("@id", DbType.String).Value = id;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Сохраняет квитанцию в локальной БД
        /// </summary>
        public void AddTicketToLDB(DocumentModel ticket)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Deleted always starts at 0, which GetTickets and GetNotifInfo need in order to
                // see the ticket. Nothing here checks for an existing DocId; IsTicketInLDB answers
                // that.
                using (var cmd = new SQLiteCommand(@"insert into Tickets (DocId, ParentId, Type, Deleted, FormatVersion, FileName, Content, Signature, IsSignCorrect, CreateDate)
                                                     values (@DocId, @ParentId, @Type, 0, @FormatVersion, @FileName, @Content, @Signature, @IsSignCorrect, @CreateDate)", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = ticket.FileId;
                    param.Add("@ParentId", DbType.String).Value = ticket.ParentId;
                    param.Add("@Type", DbType.Int32).Value = (int)ticket.TicketType;
                    param.Add("@FormatVersion", DbType.String).Value = ticket.FormatVersion;
                    param.Add("@FileName", DbType.String).Value = ticket.FileName;
                    param.Add("@Content", DbType.Binary).Value = ticket.FileContent;
                    param.Add("@Signature", DbType.Binary).Value = ticket.Signature;
                    // Booleans are stored as 1 or 0, the form GetTickets reads back with == 1.
                    param.Add("@IsSignCorrect", DbType.Int32).Value = ticket.IsSignCorrect ? 1 : 0;
                    param.Add("@CreateDate", DbType.DateTime).Value = ticket.CreateDate;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Все контрагенты локальной БД
        /// </summary>
        public List<OrgModel> GetOrgsInfo()
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // For rows with IsIP = 1 the name is built from the three name parts, and in
                // SQLite a null in any part makes the whole || result null. The list is sorted by
                // this computed name.
                using (var cmd = new SQLiteCommand(@"select id, IsIP, INN, FirstName, LastName, SecondName, case when IsIP = 1
                                    then
                                        LastName || ' ' || FirstName || ' ' || SecondName
                                    else
                                        OrgName
                                    end as [OrgName]
                                    from ContractingParty order by [OrgName]", conn))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        var result = new List<OrgModel>();
                        while (reader.Read())
                        {
                            result.Add(new OrgModel
                            {
                                CompanyId = Convert.ToString(reader["id"]),
                                CompanyName = reader["OrgName"] as string,
                                INN = reader["INN"] as string,
                                IsPersonal = Convert.ToInt32(reader["IsIP"]) == 1,
                                FirstName = reader["FirstName"] as string,
                                LastName = reader["LastName"] as string,
                                SecondName = reader["SecondName"] as string
                            });
                        }
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Документы с тем же номером, датой и номером исправления
        /// </summary>
        public List<long> DocsWithSameParams(string number, DateTime docDate, string correctNumber)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // ifnull on both sides makes a null correction number equal to an empty one: a
                // stored null matches an argument of "", while a stored "1" does not match a null
                // argument. Only current rows (Deleted = 0) are counted.
                using (var cmd = new SQLiteCommand(@"select id from Files where SFNumber = @SFNumber and SFDate = @SFDate
                                                     and ifnull(CorrectNumber, '') = ifnull(@CorrectNumber, '') and Deleted = 0", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@SFNumber", DbType.String).Value = number;
                    param.Add("@SFDate", DbType.DateTime).Value = docDate;
                    param.Add("@CorrectNumber", DbType.String).Value = correctNumber;
                    return ReadIds(cmd);
                }
            }
        }

        /// <summary>
        /// Документы с тем же номером, датой, номером исправления и теми же основным документом и его исправлением
        /// </summary>
        public List<long> DocsWithSameParams(string number, string mainSFNumber, DateTime docDate, DateTime mainSFDate, string correctNumber, string correctParentDocNumber)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Adds the main document's number, date and correction number to the same
                // comparison. ParentDocNumber and ParentDocDate use plain equality, so a null on
                // either side never matches.
                using (var cmd = new SQLiteCommand(@"select id from Files where SFNumber = @SFNumber and SFDate = @SFDate
                                                     and ifnull(CorrectNumber, '') = ifnull(@CorrectNumber, '')
                                                     and ParentDocNumber = @ParentDocNumber and ParentDocDate = @ParentDocDate
                                                     and ifnull(CorrectParentDocNumber, '') = ifnull(@CorrectParentDocNumber, '') and Deleted = 0", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@SFNumber", DbType.String).Value = number;
                    param.Add("@SFDate", DbType.DateTime).Value = docDate;
                    param.Add("@CorrectNumber", DbType.String).Value = correctNumber;
                    param.Add("@ParentDocNumber", DbType.String).Value = mainSFNumber;
                    param.Add("@ParentDocDate", DbType.DateTime).Value = mainSFDate;
                    param.Add("@CorrectParentDocNumber", DbType.String).Value = correctParentDocNumber;
                    return ReadIds(cmd);
                }
            }
        }

        /// <summary>
        /// Reads the id column of every row into a list in result order. The caller owns the
        /// command and its open connection.
        /// </summary>
        private static List<long> ReadIds(SQLiteCommand cmd)
        {
            using (var reader = cmd.ExecuteReader())
            {
                var result = new List<long>();
                while (reader.Read())
                    result.Add((long)reader["id"]);
                return result;
            }
        }

        /// <summary>
        /// Результат запроса в виде таблицы; null - строк нет
        /// </summary>
        private DataTable ReturnDataTable(SQLiteCommand command)
        {
            // An empty result is returned as null rather than as an empty table, so callers test
            // for null instead of checking Rows.Count.
            var table = new DataTable();
            using (var adapter = new SQLiteDataAdapter(command))
            {
                adapter.Fill(table);
            }
            return table.Rows.Count > 0 ? table : null;
        }

        /// <summary>
        /// Квитанция заданного типа к документу; null - не найдена
        /// </summary>
        private DocumentModel GetNotifInfo(string docId, AllTicketsTypes type)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // Only the first match is read, with no order given, so when several current
                // tickets of one type share a parent, SQLite decides which one is returned.
                // ParentId is compared here with the column's own collation, not with nocase as in
                // GetTickets.
                using (var cmd = new SQLiteCommand(@"select DocId, FileName, FormatVersion, CreateDate from Tickets where ParentId = @ParentId and Type = @Type and Deleted = 0", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@ParentId", DbType.String).Value = docId;
                    param.Add("@Type", DbType.Int32).Value = (int)type;
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                            return null;
                        return new DocumentModel
                        {
                            FileId = reader["DocId"] as string,
                            ParentId = docId,
                            TicketType = type,
                            FileName = reader["FileName"] as string,
                            FormatVersion = reader["FormatVersion"] as string,
                            CreateDate = reader["CreateDate"] is DateTime ? (DateTime)reader["CreateDate"] : default(DateTime)
                        };
                    }
                }
            }
        }
    }
}

/*
 * Reads and writes the client's Settings row and the Tickets, Signature, Files and TypeOfTickets
 * tables of a local SQLite database. Each method opens its own connection from the shared
 * connection string, runs one parameterized statement and disposes everything before it returns,
 * so no transaction spans two calls. Tickets are addressed by their DocId, and a ticket's ParentId
 * points to its document. Deleted is a soft-delete flag: only the PDOTPR listing and its
 * per-ticket check filter on it, while the other ticket reads and updates also match deleted rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Client.Models;
using Ru.TorvaTro.Xml;
using Client.Classes;

namespace Client
{
    public partial class SqliteReadWrite : IData
    {
        /// <summary>
        /// Every method builds a new SQLiteConnection from this string, so it must be set before
        /// any of them is called.
        /// </summary>
        private string connectionString = null;

        /// <summary>
        /// Stores the receiver flag and the power-of-attorney data for one document type. The
        /// update needs exactly one row in Settings: zero or several affected rows raise
        /// ClientException.
        /// </summary>
        public void SetSettings(bool isReceiverFromDS, DoverModel dover, DocType docType)
        {
            // The three placeholders are filled below with the column assignments for the chosen
            // document type. The command is created with this template, and CommandText is
            // replaced once it is formatted.
            var sql = @"update Settings set {0}, {1}, {2}";
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    var param = cmd.Parameters;
                    // Both receiver parameters get the same value, but the formatted SQL
                    // references only one of them, depending on docType.
                    param.Add("@IsReceiverAktFromDS", DbType.Int32).Value = (isReceiverFromDS) ? 1 : 0;
                    param.Add("@IsReceiverTORG12FromDS", DbType.Int32).Value = (isReceiverFromDS) ? 1 : 0;
                    byte[] dov = null;
                    // A null dover leaves the Dover parameter null rather than serialized bytes.
                    if (dover != null)
                        dov = dover.SerializeToByteArray();
                    param.Add("@Dover", DbType.Binary).Value = dov;
                    // NeedDover is 1 only when dover is non-null and its NeedDover is true. For
                    // example, a null dover stores 0.
                    param.Add("@NeedDover", DbType.Int32).Value = (dover == null || !dover.NeedDover) ? 0 : 1;

                    // Only DP_IAKTPRM and DP_OTORG12 map to a receiver column. Any other type
                    // throws before the database is touched.
                    if (docType == DocType.DP_IAKTPRM)
                    {
                        sql = string.Format(sql, "IsReceiverAktFromDS = @IsReceiverAktFromDS", "Doverennost = @Dover", "NeedDover = @NeedDover");
                    }
                    else if (docType == DocType.DP_OTORG12)
                    {
                        sql = string.Format(sql, "IsReceiverTORG12FromDS = @IsReceiverTORG12FromDS", "Doverennost = @Dover", "NeedDover = @NeedDover");
                    }
                    else
                    {
                        throw new ClientException("Не удалось обновить настройки");
                    }

                    cmd.CommandText = sql;
                    // A count other than 1 means the Settings table does not hold exactly one row.
                    // This is reported as a failed update.
                    if ((int)cmd.ExecuteNonQuery() != 1)
                    {
                        throw new ClientException("Не удалось обновить настройки");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the consignee type and the serialized POKInfo together. As with the other
        /// overload, the update must affect exactly one Settings row.
        /// </summary>
        public void SetSettings(POKInfo pokInfo, ConsigneeType cType)
        {
            var sql = @"update Settings set ConsigneeType = @ConsigneeType, PokInfo = @PokInfo";
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn))
                {
                    var param = cmd.Parameters;
                    byte[] pokInfoBytes = null;
                    // A null pokInfo leaves the PokInfo parameter null.
                    if (pokInfo != null)
                        pokInfoBytes = pokInfo.SerializeToByteArray();
                    param.Add("@PokInfo", DbType.Binary).Value = pokInfoBytes;
                    param.Add("@ConsigneeType", DbType.Int32).Value = (int)cType;

                    cmd.CommandText = sql;
                    if ((int)cmd.ExecuteNonQuery() != 1)
                    {
                        throw new ClientException("Не удалось обновить настройки");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DocIds of non-deleted tickets whose Type is 0 and which have a non-deleted
        /// row whose FileName contains DP_PDOTPR. The filter runs as a separate query per row.
        /// </summary>
        public List<string> GetAllPD_OTPRWithTypeZero()
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("select DocId from Tickets where Type = 0 and Deleted = 0", conn))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        var result = new List<string>();
                        while (reader.Read())
                        {
                            // The second query runs on another connection while this reader is
                            // still open.
                            var docId = (string)reader["DocID"];
                            if (IsPDOTPR_Ticket(docId))
                                result.Add(docId);
                        }

                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// Counts non-deleted rows for the DocId whose FileName matches the pattern. In LIKE, each
        /// underscore in the pattern matches any single character.
        /// </summary>
        private bool IsPDOTPR_Ticket(string docId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select count(*) from Tickets where DocId = @docId and Deleted = 0 and FileName like '%DP_PDOTPR%'", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@docId", DbType.String).Value = docId;
                    // SQLite returns count(*) as a 64-bit integer, so the result is unboxed as
                    // long.
                    return (long)cmd.ExecuteScalar() > 0;
                }
            }
        }

        /// <summary>
        /// Changes the Type of every row with this DocId, including deleted ones. The affected-row
        /// count is not checked, so an unknown DocId passes silently.
        /// </summary>
        public void SetTicketType(string docId, AllTicketsTypes type)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();

                using (var cmd = new SQLiteCommand(@"update Tickets set Type = @type where DocId = @docId", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@type", DbType.Int32).Value = (int)type;
                    param.Add("@docId", DbType.String).Value = docId;

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the ticket's stored bytes. When no row matches, ExecuteScalar yields null and
        /// the cast returns null.
        /// </summary>
        public byte[] GetTicketContent(string ticketId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select Content from Tickets where DocId = @docId", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@docId", DbType.String).Value = ticketId;
                    return (byte[])cmd.ExecuteScalar();
                    
                }
            }
        }

        /// <summary>
        /// Maps a ticket to its parent document's id. It returns that id only when GetNotifInfo
        /// finds a ConfirmPolDoc record for it; otherwise it returns null.
        /// </summary>
        public string GetDocIdByTicketId(string ticketId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select ParentId from Tickets where DocId = @docId", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@docId", DbType.String).Value = ticketId;
                    // This is null when the ticket does not exist, and that null is still passed
                    // to GetNotifInfo.
                    string parName = (string)cmd.ExecuteScalar();

                    DocumentModel document = GetNotifInfo(parName, AllTicketsTypes.ConfirmPolDoc);
                    if (document != null)
                        return parName;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets ticket description by type.
        /// </summary>
        /// <param name="type">The ticket type.</param>
        /// <returns>Null - if not found.</returns>
        public string GetTicketNameByType(AllTicketsTypes type)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select Description from TypeOfTickets where Id = @Id", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@Id", DbType.Int32).Value = (int)type;
                    // The as cast turns both a missing row and a NULL Description into null.
                    return cmd.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// Signature rows share their id with the Files row. The subquery finds that id from the
        /// document's DocId, and when no file matches, no signature row is updated.
        /// </summary>
        public void PutDocSignGuid(string docId, string guid)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                // If several Files rows share the DocId, SQLite's scalar subquery uses only the
                // first one it returns.
                using (var cmd = new SQLiteCommand(@"update Signature set Guid = @guid where id = (select id from Files where DocId = @DocId)", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = docId;
                    param.Add("@guid", DbType.String).Value = guid;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Stores the GUID on every Tickets row with this DocId, whether or not the row is deleted.
        /// </summary>
        public void PutTicketSignGuid(string ticketId, string guid)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"update Tickets set SignGuid = @guid where DocId = @DocId", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = ticketId;
                    param.Add("@guid", DbType.String).Value = guid;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads the GUID written by PutDocSignGuid through the same Files-id lookup. A missing row
        /// or a NULL value returns null.
        /// </summary>
        public string GetDocSignGuid(string docId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select Guid from Signature where id = (select id from Files where DocId = @DocId)", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = docId;
                    return cmd.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// Reads the GUID written by PutTicketSignGuid. The as cast gives null when there is no row
        /// or no value.
        /// </summary>
        public string GetTicketSignGuid(string ticketId)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"select SignGuid from Tickets where DocId = @DocId", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@DocId", DbType.String).Value = ticketId;
                    return cmd.ExecuteScalar() as string;
                }
            }
        }

        /// <summary>
        /// Reads the SubType of a Files row by its numeric id, which is bound as Int64.
        /// </summary>
        public short GetDocSubType(int id)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("select SubType from Files where id = @id", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@id", DbType.Int64).Value = id;

                    // Unboxing to short succeeds only when the provider returns the value boxed as
                    // a short. A missing row gives null, which this cast cannot unbox.
                    return (short)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Soft-deletes only the rows that match both the DocId and the type. Deleted rows then
        /// drop out of GetAllPD_OTPRWithTypeZero and IsPDOTPR_Ticket.
        /// </summary>
        public void SetTicketDeleted(string docId, AllTicketsTypes type)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();

                using (var cmd = new SQLiteCommand(@"update Tickets set Deleted = 1 where DocId = @docId and Type = @type", conn))
                {
                    var param = cmd.Parameters;
                    param.Add("@type", DbType.Int32).Value = (int)type;
                    param.Add("@docId", DbType.String).Value = docId;

                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

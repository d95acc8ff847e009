/*
 * Reads a document's stored content and signature, and the list of its tickets, from the local
 * SQLite database, opening a new connection from the shared connection string for each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Client.Models;

namespace Client
{
    public partial class SqliteReadWrite
    {
        /// <summary>
        /// Fills the given model in place rather than returning a new one, and reads only FileId
        /// from it.
        /// </summary>
        public void GetDocContent(DocumentModel doc)
        {
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // The left join keeps documents that have no Signature row and leaves Signature
                // null. Only the first matching row is read, and when there is no row the DocId is
                // not stored locally, which throws ClientException.
                using (SQLiteCommand command = new SQLiteCommand(@"select f.FileContent, f.FormatVersion, s.Signature from Files f
                                    left join Signature s on s.id = f.id where f.DocId = @DocId", connection))
                {
                    command.Parameters.Add("@DocId", DbType.String).Value = doc.FileId;
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                            throw new ClientException("Документ не найден в локальной базе");
                        // A DBNull column becomes null through the as cast, and that is what sets
                        // IsFileContentExists to false.
                        doc.FileContent = reader["FileContent"] as byte[];
                        doc.IsFileContentExists = doc.FileContent != null;
                        doc.FormatVersion = reader["FormatVersion"] as string;
                        doc.Signature = reader["Signature"] as byte[];
                    }
                }
            }
        }

        public List<DocumentModel> GetTickets(string docId)
        {
            List<DocumentModel> tickets = new List<DocumentModel>();
            using (SQLiteConnection connection = new SQLiteConnection(this.connectionString))
            {
                connection.Open();
                // ParentId is matched case-insensitively and deleted tickets are skipped. Ordering
                // by CreateDate returns the oldest ticket first.
                using (SQLiteCommand command = new SQLiteCommand(@"select DocId, Type, FormatVersion, FileName, Content, Signature, IsSignCorrect, CreateDate
                                    from Tickets where ParentId = @ParentId collate nocase and Deleted = 0 order by CreateDate", connection))
                {
                    command.Parameters.Add("@ParentId", DbType.String).Value = docId;
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            DocumentModel ticket = new DocumentModel();
                            ticket.FileId = reader["DocId"] as string;
                            ticket.ParentId = docId;
                            // The stored integer is cast to AllTicketsTypes as it is, without
                            // checking that a member has that value.
                            ticket.TicketType = (AllTicketsTypes)Convert.ToInt32(reader["Type"]);
                            ticket.FormatVersion = reader["FormatVersion"] as string;
                            ticket.FileName = reader["FileName"] as string;
                            ticket.FileContent = reader["Content"] as byte[];
                            ticket.Signature = reader["Signature"] as byte[];
                            ticket.IsSignCorrect = Convert.ToInt32(reader["IsSignCorrect"]) == 1;
                            // Any value that is not a DateTime, such as DBNull, leaves CreateDate
                            // at default(DateTime).
                            ticket.CreateDate = reader["CreateDate"] is DateTime ? (DateTime)reader["CreateDate"] : default(DateTime);
                            tickets.Add(ticket);
                        }
                    }
                }
            }
            return tickets;
        }
    }
}

/*
 * Brings a user's SQLite database up to the schema of the template file invoice-tmpl.dat in the
 * program folder. RenewBase opens both files, attaches the template to the user connection as
 * tmpl, and then, in one transaction, creates each table missing from the user database and fills
 * it with the template's rows. For tables both files share, it adds each missing column with the
 * template's type and default. Nothing is dropped, and tables found only in the user database
 * stay. The static Login must be set first, since it names the user file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace Client
{
    /// <summary>
    /// Обновляет структуру существующей БД пользователя до структуры шаблона invoice-tmpl.dat:
    /// добавляет недостающие таблицы и столбцы, данные пользователя сохраняются
    /// </summary>
    public class AlterBase
    {
        /// <summary>
        /// Shared by all instances; for Login "user1" the file is invoice2-user1.sqlite, and a null
        /// Login gives invoice2-.sqlite.
        /// </summary>
        public static string Login { get; set; }

        private readonly IClientProfile clientProfile = null;
        private readonly string dbPath = null;

        public AlterBase(IClientProfile clientProfile, string dbPath)
        {
            this.clientProfile = clientProfile;
            this.dbPath = dbPath;
        }

        public void RenewBase()
        {
            var templateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "invoice-tmpl.dat");
            var dbFile = Path.Combine(dbPath, string.Format("invoice2-{0}.sqlite", Login)).Replace('\\', Path.DirectorySeparatorChar);

            using (var template = Open(templateFile))
            using (var db = Open(dbFile))
            {
                var dbTables = ReadTables(db);
                // ATTACH must run before BeginTransaction, since SQLite refuses it inside a
                // transaction; it lets one statement copy rows across files.
                using (var cmd = new SQLiteCommand("attach database @file as tmpl", db))
                {
                    cmd.Parameters.AddWithValue("@file", templateFile);
                    cmd.ExecuteNonQuery();
                }
                using (var transaction = db.BeginTransaction())
                {
                    foreach (var table in ReadTables(template))
                    {
                        if (!dbTables.ContainsKey(table.Key))
                        {
                            // Новая таблица создается с данными шаблона (справочники)
                            Execute(db, table.Value);
                            // select * depends on matching column order, which holds because the
                            // table was just created from the template's own SQL.
                            Execute(db, string.Format("insert into main.[{0}] select * from tmpl.[{0}]", table.Key));
                            continue;
                        }

                        var dbColumns = ReadColumns(db, table.Key);
                        using (var cmd = new SQLiteCommand(string.Format("pragma table_info([{0}])", table.Key), template))
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var column = (string)reader["name"];
                                if (dbColumns.Contains(column))
                                    continue;
                                // dflt_value is the default expression as text, or DB null, which
                                // "as" turns into null so no default clause is added; for type
                                // INTEGER and default 0 this gives "add column [C] INTEGER default
                                // 0".
                                var defaultValue = reader["dflt_value"] as string;
                                Execute(db, string.Format("alter table [{0}] add column [{1}] {2}{3}", table.Key, column, reader["type"],
                                    defaultValue == null ? "" : " default " + defaultValue));
                            }
                        }
                    }
                    // If any statement throws, the transaction is disposed without Commit and
                    // rolled back, and both connections are closed.
                    transaction.Commit();
                }
            }
        }

        private static SQLiteConnection Open(string file)
        {
            // Checked first because opening a missing file would otherwise create an empty
            // database.
            if (!File.Exists(file))
                throw new ClientException("Не найден файл базы данных " + file);
            var conn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file }.ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Таблицы БД: имя - SQL создания
        /// </summary>
        private static Dictionary<string, string> ReadTables(SQLiteConnection conn)
        {
            // Case-insensitive like SQLite identifiers, so tables named "Docs" and "docs" count as
            // the same.
            var tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SQLiteCommand("select name, sql from sqlite_master where type = 'table' and name not like 'sqlite_%'", conn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    tables.Add((string)reader["name"], (string)reader["sql"]);
            }
            return tables;
        }

        private static HashSet<string> ReadColumns(SQLiteConnection conn, string table)
        {
            var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SQLiteCommand(string.Format("pragma table_info([{0}])", table), conn))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    columns.Add((string)reader["name"]);
            }
            return columns;
        }

        private static void Execute(SQLiteConnection conn, string sql)
        {
            using (var cmd = new SQLiteCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }
    }
}

using System.Data;
using System.Data.SQLite;

namespace Client
{
    public partial class SqliteReadWrite
    {
        /// <summary>
        /// Заносит уведомление оператора в почтовый ящик (UserPost), если его там еще нет
        /// </summary>
        public void AddNotif(string id)
        {
            using (var conn = new SQLiteConnection(this.connectionString))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(@"insert or ignore into UserPost (id) values (@id)", conn))
                {
                    cmd.Parameters.Add("@id", DbType.String).Value = id;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}

using System.Configuration;
using System.Data.SqlClient;

namespace person.admin
{
    /// <summary>
    /// Opens nothing itself: hands the pages a new connection on the "dsn" app setting.
    /// </summary>
    public class DB
    {
        public static SqlConnection createConn()
        {
            return new SqlConnection(ConfigurationManager.AppSettings["dsn"]);
        }
    }
}

namespace person
{
    /// <summary>
    /// The same DB as person.admin.DB, for the pages of namespace person.
    /// </summary>
    public class DB : person.admin.DB
    {
    }
}

/*
 * Declares a public class with no fields and a constructor that does nothing.
 */
using PluginContracts;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Plugin_Covid
{
    public class DB_Connection
    {
        public DB_Connection()
        {
        }
    }
}

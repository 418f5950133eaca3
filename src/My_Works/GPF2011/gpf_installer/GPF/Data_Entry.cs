/*
 * Returns the "GPF" connection string from the application config.
 */
using System.Configuration;

namespace GPF
{
    public class Data_Entry
    {
        public string con_path()
        {
            return ConfigurationManager.ConnectionStrings["GPF"].ConnectionString;
        }
    }
}

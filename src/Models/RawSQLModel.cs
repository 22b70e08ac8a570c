/*
 * Pairs SQL text with its SqlParameter list, and both stay null until assigned.
 */
using Microsoft.Data.SqlClient;
using System.Collections.Generic;

namespace GALREVAN.ContentService.Models
{
    public class RawSQLModel
    {
        public string SqlClause { get; set; }
        public List<SqlParameter> Parameters { get; set; }
    }
}

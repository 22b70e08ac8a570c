/*
 * Checks that a RawSQLModel's statement and parameter list pass into a SqlCommand unchanged, with
 * each parameter readable by its name.
 */
using System.Collections.Generic;
using GALREVAN.ContentService.Models;
using Microsoft.Data.SqlClient;
using Xunit;

namespace GALREVAN.ContentService.Tests
{
    public class RawSQLModelTests
    {
        [Fact]
        public void StatementAndParametersGoIntoACommand()
        {
            var model = new RawSQLModel
            {
                SqlClause = "SELECT Id FROM Articles WHERE Status = @status AND Language = @language",
                Parameters = new List<SqlParameter> { new("@status", 2), new("@language", "vi") }
            };

            // No connection is opened. The command only holds the text and the parameters.
            using var command = new SqlCommand(model.SqlClause);
            // AddRange takes an array, so the list is converted first.
            command.Parameters.AddRange(model.Parameters.ToArray());

            Assert.Equal(model.SqlClause, command.CommandText);
            Assert.Equal((2, "vi"), ((int)command.Parameters["@status"].Value, (string)command.Parameters["@language"].Value));
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;

namespace GALREVAN.ContentService.Tests
{
    /// <summary>
    /// Does the web host's part: binds a JSON request body and validates the model over all properties.
    /// </summary>
    static class Body
    {
        static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

        public static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Web);

        public static object Bind(Type type, string json) => JsonSerializer.Deserialize(json, type, Web);

        public static string[] Errors(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.SelectMany(r => r.MemberNames).OrderBy(n => n).ToArray();
        }
    }
}

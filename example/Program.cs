// Does the web host's part for one request body: binds it into the named model, validates it and prints both.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Text.Json;
using GALREVAN.ContentService.Models;

// Exactly two arguments are accepted, the model name and the path of the JSON body file; anything
// else exits with code 2.
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <model> <body.json>");
    return 2;
}
// A model matches by bare name or by last namespace segment plus name, e.g.
// "Articles.ArticlePatchUpdateRequestModel", which picks one of two same-named models.
var types = typeof(RawSQLModel).Assembly.GetExportedTypes()
    .Where(t => t.Name == args[0] || $"{t.Namespace[(t.Namespace.LastIndexOf('.') + 1)..]}.{t.Name}" == args[0]).ToList();
// A bare name shared by two models matches both, so it is rejected like an unknown name.
if (types.Count != 1)
{
    Console.Error.WriteLine($"{args[0]}: no single model has that name");
    return 2;
}

// Web defaults read camelCase keys case-insensitively.
var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var model = JsonSerializer.Deserialize(File.ReadAllText(args[1]), types[0], web);
var results = new List<ValidationResult>();
// Passing true checks every validation attribute, not only Required; failures are collected, not
// thrown.
Validator.TryValidateObject(model, new ValidationContext(model), results, true);
foreach (var result in results)
{
    Console.WriteLine(result.ErrorMessage);
}
if (results.Count == 0)
{
    Console.WriteLine("valid");
}
// Printing the bound model shows the defaults given to omitted fields.
Console.WriteLine(JsonSerializer.Serialize(model, types[0], web));
return 0;

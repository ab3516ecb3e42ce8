/*
 * Parses each command-line argument as JSON and prints its error, or "No error".
 */
#:project src/UnityUtils.csproj
using UnityUtils;

foreach (var json in args)
{
    var data = JsonBase.Parse(json);
    Console.WriteLine(data.HasError ? "Error: " + data.Error : "No error");
}

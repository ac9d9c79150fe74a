/*
 * Test helpers. Browser gives a new client for each call, with its own cookie jar, and does not
 * follow redirects, so tests see the 302 and its Location. Sql opens a connection per statement
 * and returns the first column of the first row. Seed chains four inserts and returns both new
 * ids. Token takes the antiforgery token out of a page.
 */
using System.Net;
using System.Text.RegularExpressions;
using Npgsql;

// The running application (host.sh) and its database: rows go in and are read back with parameters.
static class Site
{
    const string Database = "Host=127.0.0.1;Database=selritro;Username=selritro;Password=selritro";

    public static HttpClient Browser() =>
        new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false })
        { BaseAddress = new Uri("http://127.0.0.1:8080") };

    public static object Sql(string sql, params object[] values)
    {
        using var connection = new NpgsqlConnection(Database);
        connection.Open();
        using var command = new NpgsqlCommand(sql, connection);
        // Unnamed parameters fill $1, $2 and so on, in the order given.
        foreach (var value in values)
            command.Parameters.Add(new NpgsqlParameter { Value = value ?? DBNull.Value });
        return command.ExecuteScalar();
    }

    // The stored signature of a seeded audiometry.
    public static readonly byte[] Firma = { 0xFF, 0xD8, 0xFF, 0xE0 };

    // An expediente of the company "Constructora Norte" with its general data and one audiometry.
    public static (int Expediente, int Audiometria) Seed(string otoscopia, string resultado, byte[] firma)
    {
        var empresa = Sql("INSERT INTO \"Empresa\" (\"Nombre\") VALUES ($1) RETURNING \"Id_Empresa\"", "Constructora Norte");
        // RETURNING makes ExecuteScalar yield the new key; Empresa's key goes straight into the
        // next insert.
        var expediente = (int)Sql("INSERT INTO \"Formulario_S_O\" (\"Id_Empresa\") VALUES ($1) RETURNING \"Id_Formulario_S_O\"", empresa);
        Sql("INSERT INTO \"Info_general\" (\"Id_Formulario_S_O\", \"Fecha\", \"Departamento\", \"Nombre\", \"Cedula\", \"Id_Empleado\")" +
            " VALUES ($1, $2, $3, $4, $5, $6)", expediente, new DateTime(2026, 3, 2), "Planta", "Ana", "001-1234567-8", "E-77");
        // $2 fills both otoscopy columns; the thresholds 25 and 40.5 are literals that the tests
        // check.
        var audiometria = (int)Sql("INSERT INTO \"Audiometria\" (\"Id_Formulario_S_O\", \"Otoscopia_Izquierda\", \"Otoscopia_Derecha\"," +
            " \"Resultado\", \"Oiz_500\", \"Ode_8K2\", \"Firma\") VALUES ($1, $2, $2, $3, 25, 40.5, $4) RETURNING \"Id_AudioMetria\"",
            expediente, otoscopia, resultado, firma);
        return (expediente, audiometria);
    }

    public static string Token(string page) =>
        Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
}
